/*
 * Builds the Firefox quick-clean page: a group filling the control, holding one check box per
 * setting key, kept in step with the saved settings. Keys, captions and boxes share an index, so
 * entry i of each belongs together. ReloadOptions fills the boxes from the settings and
 * SaveEasyCleanSettings writes them back. The select, deselect and all-selected members act on the
 * boxes alone.
 */
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.UI;

namespace Obrotia.Plugins.MozillaCleaner
{
    /// <summary>
    /// Quick-clean options for Firefox: one box per MozillaEasyCleaner.* setting that
    /// MozillaEasyCleanerPluginDescription reads.
    /// </summary>
    public class MozillaEasyCleaner : PluginControl
    {
        /// <summary>
        /// Adding a setting means adding its key here and its caption at the same position in the
        /// constructor.
        /// </summary>
        private static readonly string[] keys = { "MozillaEasyCleaner.MozillaCache", "MozillaEasyCleaner.MozillaCookies", "MozillaEasyCleaner.MozillaInternetHistory", "MozillaEasyCleaner.MozillaDownloadHistory", "MozillaEasyCleaner.SavedFormInfo" };
        private readonly CheckEdit[] boxes = new CheckEdit[keys.Length];

        public MozillaEasyCleaner()
        {
            string[] captions = {
                LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaCacheCleaner.labelControl1", "Firefox Cache Cleaner"),
                LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaCookieCleaner.labelControl1", "Firefox Cookie Cleaner"),
                LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaHistoryCleaner.chkInternetHistory", "Internet History"),
                LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaHistoryCleaner.chkDownloadHistory", "Download History"),
                LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaHistoryCleaner.chkSavedFormInfo", "Saved Form Information") };
            GroupControl group = new GroupControl();
            group.Dock = DockStyle.Fill;
            group.Text = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaEasyCleanerPluginDescription.PluginTitle", "Mozilla Cleaner");
            // Runs backwards because, with Dock.Top, the box added last shows at the top; this
            // puts the first key's box first on screen.
            for (int i = keys.Length - 1; i >= 0; i--)
            {
                boxes[i] = new CheckEdit();
                boxes[i].Dock = DockStyle.Top;
                boxes[i].Properties.Caption = captions[i];
                group.Controls.Add(boxes[i]);
            }
            Controls.Add(group);
            // Called last, once every box exists, so the page opens showing the saved values.
            ReloadOptions();
        }

        /// <summary>
        /// Stores the ticked boxes for CustomSettings, else the framework defaults of the suggestion.
        /// </summary>
        public override void SaveEasyCleanSettings(SuggestionEnum suggestionEnum)
        {
            // Every key is written on each call, so no earlier value survives a save.
            for (int i = 0; i < keys.Length; i++)
                settingsKeeper.SetEntry(keys[i], suggestionEnum == SuggestionEnum.CustomSettings ? boxes[i].Checked : ApplicationSettings.GetDefaultSetting(keys[i], suggestionEnum));
        }

        internal void ReloadOptions()
        {
            // A key never saved falls back to the framework default for it.
            for (int i = 0; i < keys.Length; i++)
                boxes[i].Checked = settingsKeeper.GetValue(keys[i], ApplicationSettings.GetDefaultSetting(keys[i]));
        }

        public override void DeselectOptions()
        {
            foreach (CheckEdit box in boxes) box.Checked = false;
        }

        public override void SelectOptions()
        {
            foreach (CheckEdit box in boxes) box.Checked = true;
        }

        public override bool AllOptionsSelected()
        {
            // Returns false at the first unticked box, and true only when all five are ticked.
            foreach (CheckEdit box in boxes)
                if (!box.Checked) return false;
            return true;
        }
    }
}
