// Part of the DevExpress stand-in, added for 006 BackupsOptionsControl: DevExpress's
// ComboBoxItemCollection.AddRange takes any ICollection (e.g. an int[]); here Properties.Items is the
// ComboBox's own list, which this lets take one too.
using System.Collections;

namespace System.Windows.Forms
{
    public static class ComboBoxItemsAdditions
    {
        public static void AddRange(this ComboBox.ObjectCollection items, ICollection values)
        {
            foreach (object value in values) items.Add(value);
        }
    }
}
