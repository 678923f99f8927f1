using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.UI;

namespace Obrotia.WashAndGo
{
    /// <summary>
    /// Asks how EasyClean shall clean: a suggested set, everything, a fast run, or the user's own choices.
    /// </summary>
    public class EasyCleanSetupForm : XtraForm
    {
        private readonly ComboBoxEdit cmbSuggestion = new ComboBoxEdit();

        public EasyCleanSetupForm()
        {
            Text = LanguageManager.Instance.GetTranslation("ApplicationCenter.cmdLnkManual", "Configure EasyClean manually");
            Size = new System.Drawing.Size(360, 140);
            cmbSuggestion.Properties.Items.AddRange(new object[] { SuggestionEnum.suggested, SuggestionEnum.full, SuggestionEnum.fast, SuggestionEnum.manual });
            cmbSuggestion.SelectedIndex = 0;
            cmbSuggestion.SetBounds(12, 12, 320, 24);
            SimpleButton btnOK = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
            btnOK.SetBounds(256, 56, 76, 26);
            Controls.Add(cmbSuggestion);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }

        public static SuggestionEnum? ChooseSuggestion(IWin32Window owner)
        {
            using (EasyCleanSetupForm form = new EasyCleanSetupForm())
            {
                if (form.ShowDialog(owner) != DialogResult.OK)
                    return null;
                return (SuggestionEnum)form.cmbSuggestion.SelectedItem;
            }
        }
    }
}
