using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Obrotia.CryptBox.Framework.Images
{
    /// <summary>
    /// Keeps the icons of files in a small and a large image list, one entry per file type (extension), and
    /// hands out the index of a file's icon.
    /// </summary>
    public class IconListManager
    {
        private readonly ImageList small, large;
        private readonly Dictionary<string, int> indexes = new Dictionary<string, int>();

        public IconListManager(ImageList smallImageList, ImageList largeImageList)
        {
            small = smallImageList;
            large = largeImageList;
        }

        public int AddFileIcon(string filePath)
        {
            string ext = Path.GetExtension(filePath).ToLowerInvariant();
            int index;
            if (indexes.TryGetValue(ext, out index))
                return index;
            Icon icon = null;
            try { icon = Icon.ExtractAssociatedIcon(filePath); } catch { }
            if (icon == null)
                return 0;
            index = small.Images.Count;
            small.Images.Add(icon);
            large.Images.Add(icon);
            indexes[ext] = index;
            return index;
        }
    }
}
