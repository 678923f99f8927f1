/*
 * Holds one path chosen for shredding, with a selection flag that starts true and a file-or-folder
 * flag that picks its list icon. Equality and ToString both go through the path string.
 */
using System.Drawing;
using System.IO;

namespace Obrotia.Plugins.FileShredder
{
    public class ItemToShred
    {

        private string itemPath;
        private bool selected = true;
        private bool isFile = true;

        public ItemToShred(string itemPath)
        {
            this.itemPath = itemPath;

            // Decided once here: any path that is not an existing directory, including a missing
            // one, counts as a file, and setting ItemPath later does not recheck it.
            if (Directory.Exists(itemPath))
                isFile = false;
        }

        public bool IsFile
        {
            get
            {
                return isFile;
            }
        }

        public bool Selected
        {
            get
            {
                return selected;
            }
            set
            {
                selected = value;
            }
        }

        public Image DisplayImage
        {
            get
            {
                if (isFile)
                    return Properties.Resources.documentation;

                return Properties.Resources.folder;
            }
        }

        public string ItemPath
        {
            get
            {
                return itemPath;
            }
            set
            {
                itemPath = value;
            }
        }


        /// <summary>
        /// Matches any object whose ToString gives the same path, using ordinal, case-sensitive
        /// string ==, so "C:\a" and "c:\A" differ; a null obj is never equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            else if (obj.ToString() == itemPath)
                return true;
            else return false;
        }

        public override string ToString()
        {
            return itemPath;
        }
    }
}
