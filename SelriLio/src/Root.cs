/*
 * Acts as the top shell folder: it signs the user in through the shared class object, lists that
 * user's projects as child folders, and offers Login or Logout from its context menu. Setup runs
 * once through Initialize, gated by the static bInit flag. Logout clears that flag together with
 * the cached project list and the file monitor, so the next listing or login starts over. The
 * session ID on the shared singleton decides the menu entry, whether a login result is reused, and
 * whether a file monitor is started.
 */
namespace SelriLio
{
	using System;
	using System.IO;
	using System.Collections;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using System.Text;
	using WindowsShell.Nspace;
	using System.Resources;
	
	public class Root : DefaultFolderObject
	{
		/// <summary>
		/// Shared by all Root instances; set at type load, replaced by Initialize and cleared by
		/// Logout.
		/// </summary>
		private static NeighborhoodClass implementedClass = ClassNeighborhoodClass.GetClass();

		[DllImport("user32.dll")]
		public static extern short GetKeyState(int virtKey);
		/// <summary>
		/// Virtual-key code of F5, checked during Initialize.
		/// </summary>
		private int VK_F5 = 0x74;

		private static SingletonClass.Singleton singleInstance = SingletonClass.Singleton.getInstance ;
		/// <summary>
		/// Project folders built by GetItems, kept across calls and instances until Logout or a
		/// failed listing clears the list.
		/// </summary>
		private static System.Collections.IList projectItemsList ;
		private static MonitorFiles mf ;

		public Root()
		{
		}

		#region Required Members
		public override int DropEffect(int grfKeyState, long pt)
		{
			return DROPEFFECT_NONE;
		}
		#endregion

		#region Abstract Method Overrides
		public override ColumnCollection Columns
		{
			get { return projectItem.columns; }
		}
	
		public override ShellMenuItem[] MenuItems
		{
			// Logout is offered when the singleton holds a session ID and Login otherwise; both
			// entry texts come from the resource manager.
			get { 
				singleInstance.menuPaint = false ;
				ResourceManager resMgr = ClassNeighborhoodClass.getResourceManager();

				if( singleInstance.sessionID != null )
				{
						return new ShellMenuItem[] {
													   CreateExploreMenuItem(),
													   CreateOpenMenuItem(),
													   new ShellMenuItem("", "", false, true),
													   new ShellMenuItem (resMgr.GetString ("Logout"),resMgr.GetString ("Logout"), true, false, false, new EventHandler(Logout))	   
												   };
				}
				else
				{
					return new ShellMenuItem[] {
													   CreateExploreMenuItem(),
													   CreateOpenMenuItem(),
													   new ShellMenuItem("", "", false, true),
													   new ShellMenuItem (resMgr.GetString ("Login"),resMgr.GetString ("Login"), true, false, false, new EventHandler(Login))	   
												   };

				}
                             
			}
		}

		public void Login(object sender, EventArgs args)
		{
			try
			{
				this.Initialize();
				implementedClass.AuthenticateUser();
				// Files are watched only when the login made a session, by one monitor.
				if( singleInstance.sessionID != null )
				{
					if( mf != null )
						mf.stop();
					mf = new MonitorFiles();
					mf.start();
				}
			}
			catch(Exception ex)
			{
				Logger.write(ex);
			}
		}
		public void Logout(object sender, EventArgs args)
		{
			try
			{
				if( singleInstance.sessionID != null )
				{
					IList logoutParams = new ArrayList();
					logoutParams.Add(singleInstance.sessionID);
					bool loggedOut = implementedClass.Logout(logoutParams);

					// Only a confirmed logout resets state. Clearing bInit and the class object
					// makes the next Initialize set them up again, and a null project list makes
					// GetItems fetch anew.
					if( loggedOut )
					{
						bInit = false;
						implementedClass = null ;
						ClassNeighborhoodClass.ReleaseClass();
						projectItemsList = null;
						mf.stop();
						mf = null;
						System.GC.Collect();
					}
				}
			}
			catch( Exception ex)
			{
				Logger.write(ex);
			}
		}

		public override IEnumerable GetItems(IWin32Window owner)
		{
			if (projectItemsList == null)
			{
				this.Initialize();
				projectItemsList = new ArrayList();
				IList loginResult = new ArrayList();
				
				try
				{     //session already there
					// With no session, authentication runs first. A non-null login result is
					// handed to getProjects, while a null one leaves the list null so the next
					// call retries.
					if(singleInstance.sessionID == null)
					{
						loginResult = implementedClass.AuthenticateUser();
						if( singleInstance.sessionID != null )
						{
							mf = new MonitorFiles();
							mf.start();
						}
					}
					else
					{
						// already there
						loginResult.Add(singleInstance.sessionID);
						// An existing session is reused by passing its ID and its stored login
						// response, in that order.
						loginResult.Add(singleInstance.loginresponse);

					}

					if (loginResult != null)
					{
						IList projects = implementedClass.getProjects(loginResult);
						foreach( projectColl project in projects )
						{ 
							projectItemsList.Add (new projectItem(PathData, project.owner, project.projectid, project.projecttype,project.projectname,project.permissions));
					
						}
					}
					else
						projectItemsList = null;
				}
				catch(Exception ex)
				{
					// A list that failed is not kept, so the next listing fetches it again.
					projectItemsList = null;
					Logger.write(ex);
				}
			}
			return projectItemsList;
		}

		public override byte[] Persist()
		{
			return null ;
		}
		/// <summary>
		/// Reads five length-prefixed strings in the order projectItem.Persist writes them: owner,
		/// ID, type, name and permissions; the trailing attribute int is not read. If the data ends
		/// early, the strings not yet read stay empty and an item is still made. Before Initialize
		/// has run, it returns null.
		/// </summary>
		public override IFolderObject Restore( byte[] data )
		{
			string owner = "";
			string projectid= "";
			string projecttype= "";
			string projectname= "";
			string permissions ="";
			if( bInit )
			{
				try
				{
					MemoryStream stream = new MemoryStream(data);
					BinaryReader reader = new BinaryReader(stream,System.Text.Encoding.Default);
					owner = reader.ReadString(); 
					projectid = reader.ReadString();	
					projecttype = reader.ReadString();
					projectname = reader.ReadString();
					permissions = reader.ReadString();
					return (new projectItem(PathData, owner,projectid,projecttype,projectname,permissions));
				}
				catch (EndOfStreamException ex)
				{
					Logger.write(ex);
					return (new projectItem(PathData, owner,projectid,projecttype,projectname,permissions));
				}
			}
			else
				return null;
			
		}
		/// <summary>
		/// Reads the AppInstallDir value of a fixed LocalMachine registry key as a string.
		/// </summary>
		public static string getAppPath()
		{

			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Mitezo\ProjectNet\Client");
			string appPath = key.GetValue("AppInstallDir").ToString();
			return appPath;
		}
		/// <summary>
		/// Later calls do nothing until Logout clears bInit. It also sets AppPath, which the
		/// project icon paths are built from.
		/// </summary>
		private  void Initialize()
		{
			if(!bInit)
			{
					ClassNeighborhoodClass.SetClass();
				
				implementedClass = ClassNeighborhoodClass.GetClass();
				singleInstance = SingletonClass.Singleton.getInstance ;
				// GetKeyState returns a negative value while the key is down, so holding F5 while
				// setup runs sets getF5Key.
				int status = GetKeyState(VK_F5);
				if( status < 0 )
				{
					singleInstance.getF5Key = true ;
				}
				singleInstance.AppPath = getAppPath();
				Logger.init();
				bInit = true;
			}
		}
		public static bool writetoLog(String cname ,String mname , int id)
		{
			Logger.write(cname+"  "+mname);
			return true;
		}

		#endregion
		static bool bInit = false;


		private void WriteToFile(string txt)
		{
			StreamWriter sw =  File.AppendText(getAppPath()+"\\"+AppDomain.GetCurrentThreadId().ToString()+".txt") ;

			sw.WriteLine( txt );
			sw.Close();
		}


	}
}
