/*
 * Lets the user pick which Microsoft Works and Office installations to clean, then starts the
 * work. On construction, each checkbox is enabled only when its product's registry key exists
 * under HKCU, and its checked state is restored from settingsKeeper entries stored as "1" or "0".
 * Clicking the button saves all five states and calls PerformAction only when at least one box is
 * checked. Hovering over a checkbox fills the info panel with that product's title and
 * description.
 */
using System;
using System.Windows.Forms;
using Obrotia.PluginsFramework;
using Microsoft.Win32;

namespace Obrotia.Plugins.MSOfficeCleaner
{
    public partial class OfficeCleaner : PluginControl
    {
        public OfficeCleaner()
        {
            InitializeComponent();
            // Enabled depends only on the registry key. Checked is set separately below, so a
            // disabled box can still come up checked from saved settings and count toward the
            // button's check.
            chkMSWorks.Enabled = RegistryHelper.IsKeyExist("HKCU\\Software\\Microsoft\\Works\\4.0");
            chkOffice97.Enabled = RegistryHelper.IsKeyExist("HKCU\\Software\\Microsoft\\Office\\8.0\\Common");
            chkOfficeXP.Enabled = RegistryHelper.IsKeyExist("HKCU\\Software\\Microsoft\\Office\\10.0\\Common");
            chkOffice2003.Enabled = RegistryHelper.IsKeyExist("HKCU\\Software\\Microsoft\\Office\\11.0\\Common");
            chkOffice2007.Enabled = RegistryHelper.IsKeyExist("HKCU\\Software\\Microsoft\\Office\\12.0\\Common");

            // A missing entry (null) or any value other than "1", such as "0" or "true", leaves
            // the box unchecked.
            var myEntry = settingsKeeper.GetEntry("MSOfficeCleaner.MSWorks");
            chkMSWorks.Checked = myEntry != null && (myEntry.Value == "1");
            myEntry = settingsKeeper.GetEntry("MSOfficeCleaner.Office97");
            chkOffice97.Checked = myEntry != null && (myEntry.Value == "1");
            myEntry = settingsKeeper.GetEntry("MSOfficeCleaner.OfficeXP");
            chkOfficeXP.Checked = myEntry != null && (myEntry.Value == "1");
            myEntry = settingsKeeper.GetEntry("MSOfficeCleaner.Office2003");
            chkOffice2003.Checked = myEntry != null && (myEntry.Value == "1");
            myEntry = settingsKeeper.GetEntry("MSOfficeCleaner.Office2007");
            chkOffice2007.Checked = myEntry != null && (myEntry.Value == "1");

            // Each call passes a lookup key and English text, which is the same text the designer
            // sets.
            labelControl1.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("OfficeCleaner.OfficeCleaner.labelControl1", "Clean Office Traces");
            groupControl1.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("OfficeCleaner.OfficeCleaner.groupControl1", "Office Cleaner");
            btnCleanNow.Text = StringConstants.AnalyzeNow;
        }

        private void btnCleanNow_Click(object sender, EventArgs e)
        {
            // All five states are written before the any-checked test. Clicking with every box
            // clear still saves five "0" entries, even though no action runs.
            settingsKeeper.SetEntry("MSOfficeCleaner.MSWorks", chkMSWorks.Checked ? "1" : "0");
            settingsKeeper.SetEntry("MSOfficeCleaner.Office97", chkOffice97.Checked ? "1" : "0");
            settingsKeeper.SetEntry("MSOfficeCleaner.OfficeXP", chkOfficeXP.Checked ? "1" : "0");
            settingsKeeper.SetEntry("MSOfficeCleaner.Office2003", chkOffice2003.Checked ? "1" : "0");
            settingsKeeper.SetEntry("MSOfficeCleaner.Office2007", chkOffice2007.Checked ? "1" : "0");
            if (chkMSWorks.Checked || chkOffice97.Checked || chkOfficeXP.Checked || chkOffice2003.Checked || chkOffice2007.Checked)
            {
                // This runs only if at least one product is selected; which ones were chosen is
                // read back from the checkboxes or the entries just saved.
                PerformAction();
            }
        }

        private void chkMSWorks_MouseEnter(object sender, EventArgs e)
        {
            // Each hover handler passes a title key with English text and a description key with
            // English text. All five handlers share this pattern and differ only in their keys and
            // text.
            infoControl1.ShowInfo("MSOfficeCleaner.MSWorks.InfoTitle", "Cleans Microsoft Works", "MSOfficeCleaner.MSWorks.InfoDescription", "This cleans traces and unnecessary files from Microsoft Works 4.0");
        }

        private void chkOffice97_MouseEnter(object sender, EventArgs e)
        {
            infoControl1.ShowInfo("MSOfficeCleaner.Office97.InfoTitle", "Cleans Office 97", "MSOfficeCleaner.Office97.InfoDescription", "This cleans traces and other unnecessary files from Microsoft Office 97");
        }

        private void chkOfficeXP_MouseEnter(object sender, EventArgs e)
        {
            infoControl1.ShowInfo("MSOfficeCleaner.OfficeXP.InfoTitle", "Cleans Office XP", "MSOfficeCleaner.OfficeXP.InfoDescription", "This cleans traces and other unnecessary files from Microsoft Office XP");
        }

        private void chkOffice2003_MouseEnter(object sender, EventArgs e)
        {
            infoControl1.ShowInfo("MSOfficeCleaner.Office2003.InfoTitle", "Cleans Office 2003", "MSOfficeCleaner.Office2003.InfoDescription", "This cleans traces and other unnecessary files from Microsoft Office 2003");
        }

        private void chkOffice2007_MouseEnter(object sender, EventArgs e)
        {
            infoControl1.ShowInfo("MSOfficeCleaner.Office2007.InfoTitle", "Cleans Office 2007", "MSOfficeCleaner.Office2007.InfoDescription", "This cleans traces and other unnecessary files from Microsoft Office 2007");
        }
    }
}
