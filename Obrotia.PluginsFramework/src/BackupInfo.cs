/*
 * Describes one backed-up item: the name and full path of its copy inside a backup folder, the
 * path it came from, and a type string; BackupsReader acts on the types "DIR", "FILE" and "REG".
 */
using System.Xml.Serialization;
using System.IO;

namespace Obrotia.PluginsFramework
{
    public class BackupInfo
    {
        /// <summary>
        /// Read-only; set only by the constructors.
        /// </summary>
        public string NewFileName
        {
            get { return newFileName; }
        }

        public string NewFileFullName
        {
            get { return newFileFullName; }

        }

        public string OriginalFileFullName
        {
            get { return originalFileName; }
            set { originalFileName = value; }
        }

        public string BackupType
        {
            get { return backupType; }
            set { backupType = value; }
        }

        private string newFileName = "";
        private string originalFileName = "";
        private string newFileFullName;
        private string backupType;

      private BackupInfo()
      {
      }

        /// <summary>
        /// Reserves a free numeric name in backupFolder and builds the copy's path from it with a
        /// ".wngb" extension. For example, a folder holding "0" and "1" gives the name "2" and the
        /// path backupFolder\2.wngb. GetUniqueName creates the folder if it is missing and throws
        /// on failure.
        /// </summary>
        public BackupInfo(string backupFolder)
        {
            newFileName = BackupHelper.GetUniqueName(backupFolder);
            newFileFullName = Path.Combine(backupFolder, newFileName) + ".wngb";
        }

        /// <summary>
        /// Takes all four values as given, with no checks.
        /// </summary>
        public BackupInfo(string newFileName, string newFileFullName, string originalFileName, string backupType)
        {
            this.newFileName = newFileName;
            this.newFileFullName = newFileFullName;
            this.originalFileName = originalFileName;
            this.backupType = backupType;


        }

    }
}
