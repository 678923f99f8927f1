/*
 * Describes a restore-points plugin to the plugin framework. The constructor fills the display
 * texts through LanguageManager, pairing each key with a default text, and also sets the plugin
 * image and marks the plugin as not easy-clean. The plugin's control is built only when first
 * requested and is then reused.
 */
using System;
using Obrotia.PluginsFramework;
using Obrotia.Plugins.SystemRestore.Properties;
using AbFlexTrans;


namespace Obrotia.Plugins.SystemRestore
{
    public class RestorePointsManagerPluginDescription : IPluginDescription
    {
      /// <summary>
      /// Cached control; stays null until PluginControl is first read.
      /// </summary>
      RestorePointsManager pluginControl;

      public RestorePointsManagerPluginDescription()
        {
        pluginTitle = LanguageManager.Instance.GetTranslation("SystemRestore.RestorePointsManagerPluginDescription.PluginTitle", "Manage Restore Points");
        pluginKeyNames = "ManageRestorePoints";
        pluginCompleteName = LanguageManager.Instance.GetTranslation("SystemRestore.RestorePointsManagerPluginDescription.PluginCompleteName", "Manage Restore Points");
        pluginDescription = LanguageManager.Instance.GetTranslation("SystemRestore.RestorePointsManagerPluginDescription.PluginDescription", "Create Restore Points or Restore your computer");
        pluginCategory = LanguageManager.Instance.GetTranslation("SystemRestore.RestorePointsManagerPluginDescription.PluginCategory", "Backup & Protocols");
        pluginSubCategory = LanguageManager.Instance.GetTranslation("SystemRestore.RestorePointsManagerPluginDescription.PluginSubCategory", "Backup && Protocols");

            pluginImage = Resources.backup;

            isEasyClean = false;

        }

        #region IPluginDescription Members

        public override DateTime LastSuccessfulRunDate
        {
            // Reports the current time on every read, not a stored date.
            get { return DateTime.Now; }
        }

        public override OptionsControl OptionsControl
        {
            // Null means this plugin offers no options control.
            get { return null; }
        }

        public override Obrotia.PluginsFramework.PluginControl PluginControl
        {
            get
            {
                // Built once on first access; later reads return the same instance.
                if (pluginControl == null)
                {
                    pluginControl = new RestorePointsManager();
                    // Gives the control the same plugin ID as this description.
                    pluginControl.PluginID = base.PluginID;
                }
                return pluginControl;
            }
        }

        public override Obrotia.PluginsFramework.CleaningProcessorInfo CleaningInfo
        {
            // Returns a new, default CleaningProcessorInfo on each read.
            get { return new CleaningProcessorInfo(); }
        }
        #endregion
    }
}
