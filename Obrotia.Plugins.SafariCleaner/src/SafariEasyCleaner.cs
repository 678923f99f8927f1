/*
 * Builds a titled group of three check boxes for the Safari cache, cookies and history settings.
 * Each box is tied by its index to one settings key. The constructor creates the boxes and then
 * loads the saved values into them. SaveEasyCleanSettings writes the values back through
 * settingsKeeper, and the select and deselect methods only change the boxes on screen.
 */
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.UI;

namespace Obrotia.Plugins.SafariCleaner
{
    /// <summary>
    /// Quick-clean options for Safari: one box per SafariEasyCleaner.* setting that
    /// SafariEasyCleanerPluginDescription reads.
    /// </summary>
    public class SafariEasyCleaner : PluginControl
    {
        /// <summary>
        /// keys, the captions built in the constructor and boxes line up by index, so a new option
        /// needs an entry at the same position in each.
        /// </summary>
        private static readonly string[] keys = { "SafariEasyCleaner.SafariCache", "SafariEasyCleaner.SafariCookies", "SafariEasyCleaner.SafariHistory" };
        private readonly CheckEdit[] boxes = new CheckEdit[keys.Length];

        public SafariEasyCleaner()
        {
            string[] captions = {
                LanguageManager.Instance.GetTranslation("SafariCleaner.SafariCacheCleaner.labelControl1", "Safari Cache Cleaner"),
                LanguageManager.Instance.GetTranslation("SafariCleaner.SafariCookieCleaner.labelControl1", "Safari Cookie Cleaner"),
                LanguageManager.Instance.GetTranslation("SafariCleaner.SafariHistoryCleaner.labelControl1", "Safari History Cleaner") };
            GroupControl group = new GroupControl();
            group.Dock = DockStyle.Fill;
            group.Text = LanguageManager.Instance.GetTranslation("SafariCleaner.SafariEasyCleanerPluginDescription.PluginTitle", "Safari Cleaner");
            // Each box is added last to first with Dock Top, so the boxes appear on screen in key
            // order: cache, then cookies, then history.
            for (int i = keys.Length - 1; i >= 0; i--)
            {
                boxes[i] = new CheckEdit();
                boxes[i].Dock = DockStyle.Top;
                boxes[i].Properties.Caption = captions[i];
                group.Controls.Add(boxes[i]);
            }
            Controls.Add(group);
            // This runs after the loop because it writes to every element of boxes, which would
            // still be null before it.
            ReloadOptions();
        }

        /// <summary>
        /// Stores the ticked boxes for CustomSettings, else the framework defaults of the suggestion.
        /// </summary>
        public override void SaveEasyCleanSettings(SuggestionEnum suggestionEnum)
        {
            // For any suggestion other than CustomSettings, the ticks are ignored and the
            // framework default for that suggestion is stored, and the boxes themselves are left
            // as they were.
            for (int i = 0; i < keys.Length; i++)
                settingsKeeper.SetEntry(keys[i], suggestionEnum == SuggestionEnum.CustomSettings ? boxes[i].Checked : ApplicationSettings.GetDefaultSetting(keys[i], suggestionEnum));
        }

        /// <summary>
        /// Falls back to the default that takes no suggestion when a key has never been saved.
        /// </summary>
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

        /// <summary>
        /// Returns false at the first unticked box, so with the three boxes, one unticked box is
        /// enough for false.
        /// </summary>
        public override bool AllOptionsSelected()
        {
            foreach (CheckEdit box in boxes)
                if (!box.Checked) return false;
            return true;
        }
    }
}
