/*
 * Watches the files listed in CheckoutLocations.xml and checks each one in after it is saved.
 * start builds one watcher per listed DOWNLOADOPEN file that exists and also watches the settings
 * file itself; a write to the settings file tears those watchers down and rebuilds them. A change
 * or rename looks up the file's stored fields by uppercased path, hands them to CheckIn and then
 * turns that watcher off. The static session id and login response must be set before a save is
 * checked in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using XMLLib;
using System.Collections;
using System.Runtime.InteropServices;

namespace Mitezo.Velocity.AutoCheckIn
{
    // Mono raises a watcher's events on several threads at once, where Windows raises them one
    // after another: each handler takes the lock, and a file event that comes after its watcher
    // was turned off is dropped, so one save is checked in once and a reload runs alone.
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("D41CFC3A-5763-43f4-9490-B03FB1DDD0D8")]
    public class MonitorFiles
    {
        /// <summary>
        /// Watches CheckoutLocations.xml in the install directory for writes, which trigger a
        /// reload.
        /// </summary>
        private FileSystemWatcher checkoutLocationsFW;
        /// <summary>
        /// fsw and wfo are indexed by Location position, so a skipped entry leaves a null slot in
        /// both.
        /// </summary>
        private FileSystemWatcher[] fsw = null;
        private WatchedFileObject[] wfo;
        /// <summary>
        /// Maps uppercased localPath plus fileName to the WatchedFileObject whose fields are sent
        /// when that file changes.
        /// </summary>
        private Hashtable htbWatchedFiles;
        private string AppPath;
        /// <summary>
        /// These are static, so every instance and CheckIn share one session id and login response.
        /// </summary>
        internal static string sessionID = null;
        internal static string loginResponse;

        public string SessionID
        {
            get { return sessionID; }
            set { sessionID = value; }
        }

        public string LoginResponse
        {
            get { return loginResponse; }
            set { loginResponse = value; }
        }

        public MonitorFiles()
        {
        }

        public void start()
        {
            // start must run before stop, which uses the settings watcher created here; an
            // unreadable settings file throws out of start before that watcher exists.
            AppPath = getAppPath();
            StartWatching();
            checkoutLocationsFW = new FileSystemWatcher(AppPath, "CheckoutLocations.xml");
            checkoutLocationsFW.IncludeSubdirectories = false;
            checkoutLocationsFW.NotifyFilter = NotifyFilters.LastWrite;
            checkoutLocationsFW.Changed += new FileSystemEventHandler(checkoutLocationsFW_Changed);
            checkoutLocationsFW.EnableRaisingEvents = true;
        }

        public void stop()
        {
            stopWatching();
            checkoutLocationsFW.EnableRaisingEvents = false;
            checkoutLocationsFW = null;
        }

        /// <summary>
        /// Reloads all watchers when the settings file is written. Events are turned off during the
        /// reload, and the two-second sleep lets the writer finish before the file is read again; a
        /// file that still cannot be read is read again at its next change.
        /// </summary>
        private void checkoutLocationsFW_Changed(object sender, FileSystemEventArgs e)
        {
            lock (this)
            {
                checkoutLocationsFW.EnableRaisingEvents = false;
                stopWatching();
                System.Threading.Thread.Sleep(2000);
                try
                {
                    StartWatching();
                }
                catch (Exception ex)
                {
                }
                checkoutLocationsFW.EnableRaisingEvents = true;
            }
        }

        private void StartWatching()
        {
            // FileShare.ReadWrite lets the file be read while another process still has it open
            // for writing.
            FileStream fileStream = new FileStream(AppPath + "\\CheckoutLocations.xml", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            StreamReader streamReader = new StreamReader(fileStream);
            string xmlText = streamReader.ReadToEnd();
            streamReader.Close();
            fileStream.Close();
            CXmlReader reader = new CXmlReader();
            reader.initWithXMLString(xmlText);
            CXMLNodeList nodeList = reader.getNodeList("Locations/Location");
            // With no Location entries nothing is watched: fsw stays null and htbWatchedFiles
            // keeps its previous contents.
            if (nodeList.getLength() > 0)
            {
                fsw = new FileSystemWatcher[nodeList.getLength()];
                wfo = new WatchedFileObject[nodeList.getLength()];
                htbWatchedFiles = new Hashtable();
                for (int i = 0; i < nodeList.getLength(); i++)
                {
                    // Each entry is tried on its own, so a missing child node or a duplicate path
                    // (Hashtable.Add throws) skips only that entry; for a duplicate, wfo[i] is set
                    // but no watcher is made.
                    try
                    {
                        string operationType= nodeList.getItem(i).getChildNode("operationType").getNodeText();
                        string fileName = nodeList.getItem(i).getChildNode("fileName").getNodeText();
                        string localPath = nodeList.getItem(i).getChildNode("localPath").getNodeText();

                        // localPath is joined to fileName with no separator, so it must end with
                        // one; the same joined, uppercased text is the key that the event's
                        // FullPath has to match.
                        if (File.Exists(localPath + fileName) && operationType== "DOWNLOADOPEN")
                        {
                            wfo[i] = new WatchedFileObject();
                            wfo[i].store(nodeList.getItem(i));                            
                            htbWatchedFiles.Add(localPath.ToUpper() + fileName.ToUpper(), wfo[i]);
                            fsw[i] = new FileSystemWatcher(localPath, fileName);
                            fsw[i].IncludeSubdirectories = false;
                            fsw[i].NotifyFilter = NotifyFilters.FileName | NotifyFilters.Size | NotifyFilters.LastWrite;
                            fsw[i].Changed += new FileSystemEventHandler(fsw_Changed);
                            fsw[i].Renamed += new RenamedEventHandler(fsw_Renamed);
                            fsw[i].Deleted += new FileSystemEventHandler(fsw_Deleted);
                            fsw[i].EnableRaisingEvents = true;
                        }
                    }
                    catch (Exception e)
                    {
                    }
                }
            }
        }

        private void fsw_Changed(object sender, FileSystemEventArgs e)
        {
            lock (this)
            if (((FileSystemWatcher)sender).EnableRaisingEvents)
            try
            {
                CheckIn autoCheckIn = new CheckIn();
                // The watcher is turned off only after ProcessCheckIn returns, so a failed
                // check-in, or a path missing from the table, is swallowed here and the watcher
                // stays on for the next save.
                IList fields = ((WatchedFileObject)htbWatchedFiles[e.FullPath.ToUpper()]).getIList();
                autoCheckIn.ProcessCheckIn(fields);
                ((FileSystemWatcher)sender).EnableRaisingEvents = false;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs without the lock and without a check-in; the file is watched again only after a
        /// reload finds it present.
        /// </summary>
        private void fsw_Deleted(object sender, FileSystemEventArgs e)
        {
            ((FileSystemWatcher)sender).EnableRaisingEvents = false;
        }

        private void fsw_Renamed(object sender, RenamedEventArgs e)
        {
            lock (this)
            if (((FileSystemWatcher)sender).EnableRaisingEvents)
            try
            {
                CheckIn autoCheckIn = new CheckIn();
                // e.FullPath is the new name, so the lookup succeeds only when a file is renamed
                // onto the watched name, for example a temporary file moved over it.
                IList fields = ((WatchedFileObject)htbWatchedFiles[e.FullPath.ToUpper()]).getIList();
                autoCheckIn.ProcessCheckIn(fields);
                ((FileSystemWatcher)sender).EnableRaisingEvents = false;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// htbWatchedFiles is kept until a later StartWatching with entries replaces it.
        /// </summary>
        private void stopWatching()
        {
            if (fsw != null)
            {
                for (int i = 0; i < fsw.Length; i++)
                {
                    if (fsw[i] != null)
                    {
                        fsw[i].EnableRaisingEvents = false;
                    }
                }
                fsw = null;
                wfo = null;
            }
        }

        /// <summary>
        /// StartWatching appends a backslash and CheckoutLocations.xml to the AppInstallDir value
        /// read here.
        /// </summary>
        private string getAppPath()
        {
            RegistryKey regKey = Registry.LocalMachine.OpenSubKey("Software\\Mitezo\\ProjectNet\\Client");
            string appPath = regKey.GetValue("AppInstallDir").ToString();
            return appPath;
        }
    }
}
