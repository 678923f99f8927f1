/*
 * Shows six check boxes, one per entry in keys, and moves their states between the boxes and
 * settingsKeeper. ReloadOptions fills the boxes from stored values, falling back to
 * ApplicationSettings defaults, and SaveEasyCleanSettings writes them back. Select, Deselect and
 * AllOptionsSelected act on the boxes alone, so within this class a change reaches the settings
 * only through SaveEasyCleanSettings.
 */
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.UI;

namespace Obrotia.Plugins.IECleaner
{
    /// <summary>
    /// Quick-clean options for Internet Explorer: one box per IEEasyCleaner.* setting that
    /// IEEasyCleanerPluginDescription reads.
    /// </summary>
    public class IEEasyCleaner : PluginControl
    {
        /// <summary>
        /// keys, captions and boxes share indexes: box i shows caption i and stores key i.
        /// </summary>
        private static readonly string[] keys = { "IEEasyCleaner.IECache", "IEEasyCleaner.IECookies", "IEEasyCleaner.IEHistory", "IEEasyCleaner.RecentURLs", "IEEasyCleaner.LastDownloadLocation", "IEEasyCleaner.AutocompleteHistory" };
        private readonly CheckEdit[] boxes = new CheckEdit[keys.Length];

        public IEEasyCleaner()
        {
            string[] captions = {
                LanguageManager.Instance.GetTranslation("IECleaner.IECacheCleanerPluginDescription.PluginCompleteName", "IE Cache Cleaner"),
                LanguageManager.Instance.GetTranslation("IECleaner.IECookieCleanerPluginDescription.PluginCompleteName", "IE Cookie Cleaner"),
                LanguageManager.Instance.GetTranslation("IECleaner.IEHistoryCleanerPluginDescription.PluginCompleteName", "IE History Cleaner"),
                LanguageManager.Instance.GetTranslation("IECleaner.IEHistoryCleaner.RecentURLS", "RecentURLS"),
                LanguageManager.Instance.GetTranslation("IECleaner.IEHistoryCleaner.LastDownloadLocation", "LastDownloadLocation"),
                LanguageManager.Instance.GetTranslation("IECleaner.IEHistoryCleaner.AutocompleteHistory", "AutocompleteHistory") };
            GroupControl group = new GroupControl();
            group.Dock = DockStyle.Fill;
            group.Text = LanguageManager.Instance.GetTranslation("IECleaner.IEEasyCleanerPluginDescription.PluginTitle", "Internet Explorer Cleaner");
            for (int i = keys.Length - 1; i >= 0; i--)
            {
                boxes[i] = new CheckEdit();
                boxes[i].Dock = DockStyle.Top;
                boxes[i].Properties.Caption = captions[i];
                group.Controls.Add(boxes[i]);
            }
            Controls.Add(group);
            // Must run after the loop, because ReloadOptions writes every boxes[i] and each one is
            // null until created.
            ReloadOptions();
        }

        /// <summary>
        /// Stores the ticked boxes for CustomSettings, else the framework defaults of the suggestion.
        /// </summary>
        public override void SaveEasyCleanSettings(SuggestionEnum suggestionEnum)
        {
            // For any suggestion other than CustomSettings the ticked boxes are ignored and each
            // key gets GetDefaultSetting for that suggestion.
            for (int i = 0; i < keys.Length; i++)
                settingsKeeper.SetEntry(keys[i], suggestionEnum == SuggestionEnum.CustomSettings ? boxes[i].Checked : ApplicationSettings.GetDefaultSetting(keys[i], suggestionEnum));
        }

        internal void ReloadOptions()
        {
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
            // Returns false at the first clear box, so true comes back only when all six are
            // ticked.
            foreach (CheckEdit box in boxes)
                if (!box.Checked) return false;
            return true;
        }
    }
}
