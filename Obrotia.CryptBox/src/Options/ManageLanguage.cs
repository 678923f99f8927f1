/*
 * Offers German, English and each language with a file in the Languages folder beside the program.
 * It preselects the current language and, on OK, stores and loads the chosen one through
 * SetLanguage.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using AbFlexTrans;
using Obrotia.CryptBox.Framework;

namespace Obrotia.CryptBox.Options
{
    /// <summary>
    /// Picks the program's language: the language files beside the program, and German and English, in which the
    /// code gives its own texts. The choice is stored in the settings and the translations are reloaded.
    /// </summary>
    public class ManageLanguage : DevExpress.XtraEditors.XtraForm
    {
        private readonly ComboBox cboLanguage = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };

        public ManageLanguage()
        {
            Text = LanguageManager.Instance.GetTranslation("CryptBox.rbtnChangeLanguage", "Change Language");
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 60);
            cboLanguage.DisplayMember = "NativeName";
            cboLanguage.Items.Add(CultureInfo.GetCultureInfo("de"));
            cboLanguage.Items.Add(CultureInfo.GetCultureInfo("en"));
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages");
            // Each *.lang file is named after its culture. fr.lang adds French. de.lang equals the
            // German entry already listed and is skipped. A name that is no culture makes
            // GetCultureInfo throw an ArgumentException, and that file is ignored.
            if (Directory.Exists(folder))
                foreach (string file in Directory.GetFiles(folder, "*.lang"))
                {
                    try
                    {
                        CultureInfo culture = CultureInfo.GetCultureInfo(Path.GetFileNameWithoutExtension(file));
                        if (!cboLanguage.Items.Contains(culture))
                            cboLanguage.Items.Add(culture);
                    }
                    catch (ArgumentException) { }
                }
            // Items are matched on the two-letter language only, so a current culture of de-AT
            // selects the de entry. If several items match, the last one wins.
            foreach (CultureInfo culture in cboLanguage.Items)
                if (culture.TwoLetterISOLanguageName == CultureInfo.GetCultureInfo(LanguageManager.Instance.Language.LanguageCultureName).TwoLetterISOLanguageName)
                    cboLanguage.SelectedItem = culture;
            // The button's DialogResult closes the form even when nothing is selected, and the
            // language then stays as it was.
            Button ok = new Button { Dock = DockStyle.Bottom, Text = StringConstants.OK, DialogResult = DialogResult.OK };
            ok.Click += delegate { if (cboLanguage.SelectedItem != null) SetLanguage((CultureInfo)cboLanguage.SelectedItem); };
            Controls.Add(cboLanguage);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public static void SetLanguage(CultureInfo culture)
        {
            // The culture name, e.g. fr, is written to the settings first, and the language
            // manager is then initialized again from the same settings keeper.
            ApplicationSettings.SettingsKeeper.SetEntry("abcore.abflextrans.culture", culture.Name);
            LanguageManager.InitializeLanguageManager(ApplicationSettings.SettingsKeeper);
        }
    }
}
