/*
 * Models one entry of a disk-usage view (computer, drive, folder, file or deleted file),
 * identified by an id and linked to its parent through ParentId. Most state is fixed by the
 * constructor; afterwards only Size, the two percentages and Tag are set, and Delete turns the
 * item into a deleted entry with zero size. Setting Size also refreshes the cached display text,
 * and the percentage setters clean and round their input, so display code can read all values
 * directly.
 */
using System.IO;
using System.Drawing;
using System;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.FolderVisualizer
{
    public enum SpaceTypeEnum { MyComputer, Drive, Folder, File, DeletedFile };
    public class SpaceItem
    {
        public static AbFlexTrans.LanguageInfo LanguageInfo;
        public int SpaceTypeAsInt { get { return (int)spaceType; } }
        /// <summary>
        /// Picks the icon by type: files get their shell icon looked up by name, and MyComputer,
        /// like any unmatched value, falls through to the computer image.
        /// </summary>
        public Image SpaceTypeImage
        {
            get
            {
                switch (spaceType)
                {
                    case SpaceTypeEnum.Drive: return Properties.Resources.Drive_Hard;
                    case SpaceTypeEnum.Folder: return Properties.Resources.Folder_Closed;
                    case SpaceTypeEnum.File: return ShellHelper.GetIcon(name);
                    case SpaceTypeEnum.DeletedFile: return Properties.Resources.no;
                }
                return Properties.Resources.PC;
            }
        }
        #region vars
        private long id;
        private long parentId = 0;
        /// <summary>
        /// Cached display form of size, kept in step by the Size setter rather than computed on
        /// each read.
        /// </summary>
        private string sizeAsString = "";
        private long size = 0;
        private double percentOfParentDirectory = 0;
        private double percentOfDrive = 0;
        private string path;
        private string name;
        private string tag = "";
        private string location;
        private string description = "";
        private SpaceTypeEnum spaceType;
        private int fileTypeID = -1;
        #endregion
        public override string ToString()
        {                        
            return Name;
        }

        #region properties
        public long Id { get { return id; } }
        public long ParentId { get { return parentId; } }
        public string SizeAsString { get { return sizeAsString; } }
        public long Size
        {
            get { return size; }
            // Writing through this setter is what refreshes SizeAsString; assigning the field
            // directly leaves the text as it was.
            set
            {
                size = value;
                sizeAsString = FileSizeHelper.GetSizeAsString(size);
            }
        }
        public double PercentOfParentDirectory
        {
            get { return percentOfParentDirectory; }
            set
            {
                // A ratio computed against a zero-sized parent gives NaN (0/0) or Infinity (n/0);
                // both are stored as 0. Other values keep two decimals, e.g. 33.3333 becomes
                // 33.33.
                if (double.IsInfinity(value) || double.IsNaN(value))
                {
                    percentOfParentDirectory = 0;
                    return;
                }
                percentOfParentDirectory = Math.Round(value, 2);
            }
        }
        public double PercentOfDrive
        {
            get { return percentOfDrive; }
            set
            {
                // Same cleaning as PercentOfParentDirectory: NaN or Infinity become 0, anything
                // else is rounded to two decimals.
                if (double.IsInfinity(value) || double.IsNaN(value))
                {
                    percentOfDrive = 0;
                    return;
                }
                percentOfDrive = Math.Round(value, 2);
            }
        }
        public string Path { get { return path; } }
        public string Name
        {
            get
            {
                string res = "";
                // Deleted items show the localized deleted label, a space, then the stored name;
                // the label comes from SpaceExplorer.Language, not from the static LanguageInfo
                // field.
                if (spaceType == SpaceTypeEnum.DeletedFile)
                {
                    res += SpaceExplorer.Language.GetEntry("WinOpta.Deleted") + " ";
                }
                res += name;
                return res;
            }
        }
        public string Location { get { return location; } }
        public string Description { get { return description; } }
        public SpaceTypeEnum SpaceType { get { return spaceType; } }
        public int FileTypeID { get { return fileTypeID; } }
        public string Tag { get { return tag; } set { tag = value; } }
        #endregion

        public SpaceItem(long id, long parentId, string name, string path,
            string location, SpaceTypeEnum spacetype, int fileTypeID)
        {
            this.id = id;
            this.parentId = parentId;
            this.name = name;
            this.path = path;
            this.location = location;
            this.spaceType = spacetype;
            this.fileTypeID = fileTypeID;

            // Description is set once here: fixed words for drives and folders, the shell's type
            // text for files (looked up by path), and empty for other types.
            if (spacetype == SpaceTypeEnum.Drive) { description = "Drive"; }
            if (spacetype == SpaceTypeEnum.Folder) { description = "Folder"; }
            if (spacetype == SpaceTypeEnum.File) { description = ShellHelper.GetDescription(path); }
        }
        /// <summary>
        /// Marks the item as deleted in place, which changes Name and SpaceTypeImage; id and path
        /// stay the same.
        /// </summary>
        internal void Delete()
        {
            spaceType = SpaceTypeEnum.DeletedFile;
            size = 0;
        }
    }
}
