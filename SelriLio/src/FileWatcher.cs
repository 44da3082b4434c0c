/*
 * Watches one file for its first save and asks the user whether to check it in. On OK, the object
 * from ClassNeighborhoodClass.GetClass() gets passbackParams through ProcessCheckin. Construct
 * with a path and parameters, then call WatchNow. The events run on a thread other than the
 * caller's, and each handler shows its message box there.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Threading;

namespace SelriLio
{
    /// <summary>
    /// FileWatcher class
    /// Monitors a file for updates. If the file is changed or renamed, FileWatcher asks the user whether to check the changes in.
    /// </summary>
    public class  FileWatcher
    {
        public string filenamepath;
        public IList passbackParams;    // List of parameters to pass back to CW when checking in the selected document.        

        private FileSystemWatcher fWatcher;
        /// <summary>
        /// Name without directory, set by WatchNow; both handlers compare it, ignoring case, with
        /// the name in each event.
        /// </summary>
        private string fileNameOnly;
        
        public FileWatcher()
        {}

        public FileWatcher(string _filenamepath, IList _parameters)
        {
            this.filenamepath = _filenamepath;
            this.passbackParams = _parameters;         
        }
        public void WatchNow()
        {
            FileInfo fInfo       = new FileInfo(this.filenamepath); 
            this.fileNameOnly    = fInfo.Name;
            // Filtering on the file name means other files in the directory raise no events.
            this.fWatcher        = new FileSystemWatcher(fInfo.DirectoryName, fInfo.Name);
            this.fWatcher.IncludeSubdirectories = false;
            // Watching LastWrite and Size lets a single save raise several Changed events; the
            // handlers turn raising off at once so the user is prompted only once.
            this.fWatcher.NotifyFilter          = NotifyFilters.LastWrite|NotifyFilters.FileName|NotifyFilters.Size; 
            this.fWatcher.EnableRaisingEvents   = true;
            this.fWatcher.Changed += new FileSystemEventHandler(fWatcher_Changed);
            this.fWatcher.Renamed += new RenamedEventHandler(fWatcher_Renamed);

        }

        private void fWatcher_Renamed(object sender, RenamedEventArgs e)
        {
            FileInfo changedFile = new FileInfo(e.FullPath);
            // For Renamed, e.FullPath is the new path, so this matches when another file is
            // renamed onto the watched name, as editors do when saving through a temporary file.
            if (this.fileNameOnly.ToLower() == changedFile.Name.ToLower())
            {
                fWatcher.EnableRaisingEvents = false;
                DialogResult answer = MessageBox.Show("File " + this.fileNameOnly + " has been modified. Do you wish to save changes to CW", "Velocity", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.OK)
                {
                    NeighborhoodClass implementedClass = ClassNeighborhoodClass.GetClass();
                    implementedClass.ProcessCheckin(this.passbackParams);
                }

                // Releases the watcher, so the file is watched for one save only.
                fWatcher.Dispose();

            }
        }

        private void fWatcher_Changed(object sender, System.IO.FileSystemEventArgs e)
        {
            FileInfo changedFile = new FileInfo(e.FullPath);
            if (this.fileNameOnly.ToLower() == changedFile.Name.ToLower())
            {
                // Raising is turned off before the modal prompt, so writes during the prompt raise
                // no more events.
                fWatcher.EnableRaisingEvents = false;
                DialogResult answer = MessageBox.Show("File " + this.fileNameOnly + " has been modified. Do you wish to save changes to CW", "Velocity", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.OK)
                {
                    NeighborhoodClass implementedClass = ClassNeighborhoodClass.GetClass();
                    implementedClass.ProcessCheckin(this.passbackParams);
                }

                fWatcher.Dispose(); 

            }
        }
    }
 }
