/*
 * Orders SpaceItems by size, largest first.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obrotia.Plugins.FolderVisualizer
{
    public class SpaceItemSizeComparer : IComparer<SpaceItem>
    {        
        /// <summary>
        /// For x of 10 and y of 30, diff is 20 and the result 1, so x sorts after y. DoEvents runs
        /// on each comparison so the window keeps handling messages during a long sort.
        /// </summary>
        public int Compare(SpaceItem x, SpaceItem y)
        {
            long diff;
            int erg = 0;

            diff = y.Size - x.Size;
            if (diff > 0) erg = 1;
            else if (diff < 0) erg = -1;
            else if (diff == 0) erg = 0;
            Application.DoEvents();
            return erg;
        }        
    }   
}
