using System;
using System.Collections;
using WindowsShell.Nspace;
using SingletonClass;
using XMLLib;
using System.Windows.Forms;
using Microsoft.Win32;
using SelriLio;
using System.Threading;
using System.IO;
namespace SelriLio
{
	/// <summary>
	/// Watches the files listed in CheckoutLocations.xml that were opened from the server, and
	/// checks each one back in when it is saved.
	/// Mono raises a watcher's events on several threads at once, where Windows raises them one
	/// after another: each handler takes the lock, and a file event that comes after its watcher
	/// was turned off is dropped, so one save is checked in once and a reload runs alone.
	/// </summary>
	public class MonitorFiles
	{
		FileSystemWatcher[] fsw = null;
		FileSystemWatcher checkoutLocationsFW;
		WatchedFileObject[] wfo;
		Hashtable htbWatchedFiles;
		bool DisplayEnabled = false;
		MonitorFilesForm frm;

		Singleton singleInstance = Singleton.getInstance;
        
		public MonitorFiles()
		{
		}

		public void start()
		{
			StartWatching();

			checkoutLocationsFW = new FileSystemWatcher(singleInstance.AppPath,"CheckoutLocations.xml");
			checkoutLocationsFW.IncludeSubdirectories = false;
			checkoutLocationsFW.NotifyFilter = NotifyFilters.LastWrite;	
			checkoutLocationsFW.Changed += new FileSystemEventHandler(checkoutLocationsFW_Changed);
			checkoutLocationsFW.EnableRaisingEvents = true;
		}

		/// <summary>
		/// Rebuilds every watcher when the location list changes. The list watcher is paused during
		/// the rebuild so the rebuild does not trigger itself. The 2-second pause gives the writer
		/// time to finish the file before it is read; a list that still cannot be read is read
		/// again at its next change.
		/// </summary>
		private void checkoutLocationsFW_Changed(object sender, FileSystemEventArgs e)
		{
			lock(this)
			{
				checkoutLocationsFW.EnableRaisingEvents = false;
				stopWatching();
				Thread.Sleep(2000);
				try
				{
					StartWatching();
				}
				catch(Exception se)
				{
					displayMessage("Exception in Changed event : "+ e.FullPath + " Exception:" + se.Message);
				}
				checkoutLocationsFW.EnableRaisingEvents = true;
			}
		}

		private void StartWatching()
		{
			displayMessage("Intializing...");
			// FileShare.ReadWrite allows the read while another process still has the file open
			// for writing.
			FileStream fileStream = new FileStream(singleInstance.AppPath + @"\CheckoutLocations.xml",
				FileMode.Open,FileAccess.Read,FileShare.ReadWrite);
			StreamReader streamReader = new StreamReader(fileStream);
			string xmlText = streamReader.ReadToEnd();
			streamReader.Close();
			fileStream.Close();
			CXmlReader xmlReader = new CXmlReader();
			xmlReader.initWithXMLString(xmlText);
			
			CXMLNodeList nlLocations = xmlReader.getNodeList("Locations/Location");
			if(nlLocations.getLength() > 0)
			{
				// Both arrays are sized to the node count. Entries for skipped locations stay
				// null, and stopWatching relies on that null check.
				fsw = new FileSystemWatcher[nlLocations.getLength()];
				wfo = new WatchedFileObject[nlLocations.getLength()];
				htbWatchedFiles = new Hashtable();
				for(int i=0;i<nlLocations.getLength();i++)
				{
					try
					{
						string operationType = nlLocations.getItem(i).getChildNode("operationType").getNodeText();
						string fileName = nlLocations.getItem(i).getChildNode("fileName").getNodeText();
						string localPath = nlLocations.getItem(i).getChildNode("localPath").getNodeText();
						// Only DOWNLOADOPEN entries whose file still exists are watched.
						if(File.Exists(localPath + fileName) && operationType == "DOWNLOADOPEN")
						{
							wfo[i] = new WatchedFileObject();
							wfo[i].store(nlLocations.getItem(i));
							// The key is the uppercased localPath plus fileName. It must equal
							// e.FullPath.ToUpper(), so localPath has to end with a separator. A
							// duplicate key makes Add throw, and that location is then skipped.
							htbWatchedFiles.Add(localPath.ToUpper() + fileName.ToUpper(), wfo[i]);
							fsw[i] = new FileSystemWatcher(localPath,fileName);
							fsw[i].IncludeSubdirectories = false;
							fsw[i].NotifyFilter =  NotifyFilters.Size|NotifyFilters.FileName|NotifyFilters.LastWrite;
							fsw[i].Changed += new FileSystemEventHandler(fsw_Changed);
							fsw[i].Renamed += new RenamedEventHandler(fsw_Renamed);
							fsw[i].Deleted += new FileSystemEventHandler(fsw_Deleted);
							fsw[i].EnableRaisingEvents = true;
							displayMessage("Watching : " + localPath + fileName);
						}
					}
					catch(Exception se)
					{
						displayMessage("Exception in Start Watching :" + se.Message);
					}
				}
				displayMessage("Intializing...Done");
			}
		}

		private void fsw_Changed(object sender, FileSystemEventArgs e)
		{
			lock(this)
			if(((FileSystemWatcher)sender).EnableRaisingEvents)
			try
			{
				displayMessage("Changed : " + e.FullPath);
				NeighborhoodClass implementedClass = ClassNeighborhoodClass.GetClass();
				// After the first check-in the watcher turns itself off, so one save produces one
				// check-in. If the lookup fails, the exception skips the disable step.
				implementedClass.ProcessCheckin(((WatchedFileObject)htbWatchedFiles[e.FullPath.ToUpper()]).getIList());
				((FileSystemWatcher)sender).EnableRaisingEvents = false;
			}
			catch(Exception se)
			{
				displayMessage("Exception in Changed event : "+ e.FullPath + " Exception:" + se.Message);
			}
		}

		/// <summary>
		/// A deleted file is no longer watched and is never checked in.
		/// </summary>
		private void fsw_Deleted(object sender, FileSystemEventArgs e)
		{
			((FileSystemWatcher)sender).EnableRaisingEvents = false;
			displayMessage("Deleted : " + e.FullPath);
		}
        
		private void fsw_Renamed(object sender, RenamedEventArgs e)
		{
			lock(this)
			if(((FileSystemWatcher)sender).EnableRaisingEvents)
			try
			{
				displayMessage("Renamed : " + e.FullPath);
				NeighborhoodClass implementedClass = ClassNeighborhoodClass.GetClass();
				implementedClass.ProcessCheckin(((WatchedFileObject)htbWatchedFiles[e.FullPath.ToUpper()]).getIList());
				((FileSystemWatcher)sender).EnableRaisingEvents = false;
			}
			catch(Exception se)
			{
				displayMessage("Exception in Renamed event : "+ e.FullPath + " Exception:" + se.Message);
			}
		}

		private void stopWatching()
		{
			if(fsw!=null)
			{
				for(int i=0;i<fsw.Length;i++)
				{
					if(fsw[i]!=null)
					{
						displayMessage("Stop Watching : " + fsw[i].Path + fsw[i].Filter);
						fsw[i].EnableRaisingEvents = false;
					}
				}
				fsw=null;
				wfo=null;
			}
		}

		public void stop()
		{
			stopWatching();
			checkoutLocationsFW.EnableRaisingEvents = false;
			checkoutLocationsFW = null;
		}

		private  void startDisplay()
		{
			frm = new MonitorFilesForm();
			frm.Show();
			DisplayEnabled = true;
		}

		/// <summary>
		/// Messages are shown only after startDisplay has created the form. Otherwise they are
		/// dropped.
		/// </summary>
		private void displayMessage(string text)
		{
			if(DisplayEnabled)
			{
				frm.textBox1.Text = frm.textBox1.Text + "\r\n" + text;
			}
		}

		private void stopDisplay()
		{
			DisplayEnabled = false;
			frm.Close();
		}
	}
}
