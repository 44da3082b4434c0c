/*
 * Registers a shell namespace extension under My Computer whose root folder is a Root object, and
 * also acts as a shell copy hook. When the shell copies the drag-and-drop folder from the install
 * directory, the hook downloads the items held in the Singleton to the destination folder and
 * blocks the shell's own copy; any other copy goes ahead.
 */
using System;
using System.Runtime.InteropServices;
using WindowsShell.Nspace;
using SingletonClass;
using XMLLib;
using System.Windows.Forms;
using Microsoft.Win32;


namespace SelriLio
{
	// Defines a GUID for the extension, an attribute
	// that specifies where the icon and displayname appear,
	// and the icon to display.
	[
	GuidAttribute("55E97645-E11A-42a3-A3D7-0505E6813413"),
	NsExtension(NsTarget.MyComputer, "ProjectNet STE",
	FolderAttributes.HasSubfolder | FolderAttributes.Folder,
	IconString="Velocity.ico,0", InfoTip="Welcome to ProjectNet STE.")
	]
	public class MainClass : NsExtension, ICopyHook
	{
		Singleton singleInstance;
		
		public MainClass() : base(new Root())
		{
		}

		public uint CopyCallback(IntPtr hwnd, uint wFunc, uint wFlags,
				string pszSrcFile, uint dwSrcAttribs,
				string pszDestFile, uint dwDestAttribs)
		{
			// The install directory is read from the local machine registry on every callback.
			RegistryKey clientKey = Registry.LocalMachine.OpenSubKey(@"Software\Mitezo\ProjectNet\Client");
			string AppInstallDir = clientKey.GetValue("AppInstallDir").ToString();	 
			clientKey.Close();
			string dragDropFolder = AppInstallDir + "\\CWDragDropFolder";
			if(pszSrcFile == dragDropFolder)
			{	
				singleInstance = Singleton.getInstance;
				object dragSource = singleInstance.getfolderObject;
				IntPtr[] pidls = singleInstance.getPidlTemp;
				if(dragSource != null)
				{
					folderItem sourceFolder = (folderItem)dragSource;

					// Keeps the destination up to and including its last backslash, e.g.
					// C:\Work\CWDragDropFolder gives C:\Work\.
					string destpath = pszDestFile.Substring(0,pszDestFile.LastIndexOf("\\")+1);
					sourceFolder.DoDownload(pidls,destpath); 
				}
				// Returning IDNO (7) stops the shell from copying this folder itself; IDYES (6)
				// lets the copy run.
				return ID_NO;
			}
			else
				return ID_YES;
		}
		
		private uint ID_NO = 7;
		private uint ID_YES = 6;
		private uint ID_CANCEL = 2;

	}
}
