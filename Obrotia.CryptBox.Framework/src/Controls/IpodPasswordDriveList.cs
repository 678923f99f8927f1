/*
 * Shows each string from IpodHook.GetIpodSerialList as a row in the inherited list, with all but
 * its last five characters replaced by X. When a row is selected, its full string goes into the
 * inherited password field. The base constructor builds the columns, and its Load handler calls
 * RefreshList.
 */
using System.Windows.Forms;
using System.Collections.Generic;

namespace Obrotia.CryptBox.Framework.Controls
{
    using System.ComponentModel;
    using Obrotia.CryptBox.Framework.PasswordEntry;
    using System.Management;

    public class IpodPasswordDriveList : PasswordDriveList
    {

        private IContainer components = null;

        public IpodPasswordDriveList()
        {
            this.InitializeComponent();

            // Index 2 is removed twice because the fourth column shifts into index 2 after the
            // first removal. This leaves only the drive and type columns.
            lstUSBDrives.Columns.RemoveAt(2);
            lstUSBDrives.Columns.RemoveAt(2);

            this.lstUSBDrives.Columns[0].Width = 100;
            this.lstUSBDrives.Columns[1].Width = 300;
        }


        protected override void ChooseCurrentDrive()
        {
            if (lstUSBDrives.SelectedItems.Count == 0)
                return;
            // Tag holds the unmasked string set in RefreshList. With no selection, the previous
            // password stays.
            this.password = lstUSBDrives.SelectedItems[0].Tag.ToString();
        }

        public override void RefreshList()
        {
            lstUSBDrives.Items.Clear();

            List<string> lst = Obrotia.CryptBox.Framework.PasswordEntry.IpodHook.GetIpodSerialList();

            foreach (string s in lst)
            {
                string aus1 = "";
                // Example: "ABCDEFGH" gets "XXX" here and Substring(3, 5) "DEFGH" below, so the
                // row shows "XXXDEFGH".
                for (int i = 0; i < s.Length - 5; i++)
                {
                    aus1 += "X";
                }

                int val = s.Length - 5;
                if (val < 0) val = 0;
                
                // Strings shorter than five characters throw in Substring even after clamping, and
                // the exception is swallowed, so their column stays empty.
                try
                {
                    aus1 += s.Substring(val, 5);
                }
                catch { }

                ListViewItem ei1 = new ListViewItem(@"Ipod");
                ei1.SubItems.Add(aus1);
                ei1.Tag = s;
                lstUSBDrives.Items.Add(ei1);

            }
            lstUSBDrives.Refresh();
        }




        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generiert

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
