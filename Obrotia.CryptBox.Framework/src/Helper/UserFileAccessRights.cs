using System;
using System.IO;

namespace Obrotia.CryptBox.Framework.Helper
{
    /// <summary>
    /// What the current user may do with a file or folder, found out by trying it: listing or reading it, opening
    /// a file for writing, creating (and removing again) a file in a folder.
    /// </summary>
    public class UserFileAccessRights
    {
        private readonly string path;

        public UserFileAccessRights(string path)
        {
            this.path = path;
        }

        // On a file the ListDirectory right is the ReadData right (one ACL bit).
        public bool canListDirectory() { return File.Exists(path) ? canRead() : Try(delegate { Directory.GetFileSystemEntries(path); }); }
        public bool canRead() { return Directory.Exists(path) ? canListDirectory() : Try(delegate { File.OpenRead(path).Dispose(); }); }
        public bool canReadData() { return canRead(); }
        public bool canWrite()
        {
            if (!Directory.Exists(path))
                return Try(delegate { File.Open(path, FileMode.Open, FileAccess.Write).Dispose(); });
            string probe = Path.Combine(path, Guid.NewGuid().ToString("N") + ".tmp");
            return Try(delegate { File.Create(probe).Dispose(); File.Delete(probe); });
        }
        public bool canCreateFiles() { return canWrite(); }
        public bool canDeleteSubdirectoriesAndFiles() { return canWrite(); }

        private static bool Try(Action action)
        {
            try { action(); return true; }
            catch (Exception) { return false; }
        }
    }
}
