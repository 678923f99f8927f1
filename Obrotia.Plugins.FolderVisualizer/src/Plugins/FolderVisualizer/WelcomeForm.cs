/*
 * Shows a fixed dialog offering an automatic or a manual search; the first button closes it with
 * OK (also on Enter), the second with Cancel (also on Escape). All visible texts are replaced at
 * construction by entries from the given language data.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AbFlexTrans;

namespace Obrotia.Plugins.FolderVisualizer
{
    public partial class WelcomeForm : DevExpress.XtraEditors.XtraForm
    {
        private LanguageInfo languageInfo;

        public WelcomeForm(LanguageInfo languageInfo)
        {
            InitializeComponent();
            this.languageInfo = languageInfo;
            
            // Must run after InitializeComponent, whose designer texts this call overwrites.
            UpdateLanguage();
        }

        private void UpdateLanguage()
        {
            this.lblTitle.Text = languageInfo.GetEntry("WinOpta.WelcomeForm.lblTitle");
            this.lblText.Text = languageInfo.GetEntry("WinOpta.WelcomeForm.lblText");
            this.Text = languageInfo.GetEntry("WinOpta.WelcomeForm.Title");
            this.btnFindSpeicherFresser.Text = languageInfo.GetEntry("WinOpta.WelcomeForm.btnFindSpeicherFresser");
            this.btnManualSearch.Text = languageInfo.GetEntry("WinOpta.WelcomeForm.btnManualSearch");
        }
    }
}
