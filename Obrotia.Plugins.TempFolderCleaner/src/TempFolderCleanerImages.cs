/*
 * Pairs a display name or path with a selection flag and a fixed bundled image, for drive and
 * folder entries the user can tick. A DiskDrive starts unselected and its name is read-only. A
 * Folder starts selected, and its path can be changed later.
 */
namespace Obrotia.Plugins.TempFolderCleaner {
    public class DiskDrive {
        private bool selected;
        private string driveName;
        public bool Selected {
            get {
                return selected;
            }
            set {
                selected = value;
            }
        }
        public System.Drawing.Image DriveImage {
            get {
                return Obrotia.Plugins.TempFolderCleaner.Properties.Resources.drive;
            }
        }
        public string DriveName {
            get {
                return driveName;
            }
        }
        public DiskDrive(string driveName) {
            this.driveName = driveName;
        }
    }
    public class Folder {
        private string folderPath;
        public bool Selected {
            get {
                return selected;
            }
            set {
                selected = value;
            }
        }
        public System.Drawing.Image FolderImage {
            get {
                return Obrotia.Plugins.TempFolderCleaner.Properties.Resources.folder;
            }
        }
        public string FolderPath {
            get {
                return folderPath;
            }
            set {
                folderPath = value;
            }
        }
        /// <summary>
        /// Folders start selected, unlike DiskDrive, whose flag takes the bool default of false.
        /// </summary>
        private bool selected = true;
        public Folder(string folderPath) {
            this.folderPath = folderPath;
        }
        /// <summary>
        /// A Folder equals any non-null object whose ToString gives the same path, so both another
        /// Folder and a plain string with that path match.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            // The string == operator compares ordinally and is case-sensitive, so "C:\Temp" and
            // "c:\temp" are not equal.
            if (obj.ToString() == folderPath) {
                return true;
            }
            return false;
        }
        public override string ToString() {
            return folderPath;
        }
    }
}
