/*
 * Describes a plugin that finds and cleans invalid shortcut links. The constructor fills the
 * inherited description fields, mostly through GetTranslation calls that pass a key and English
 * default text. CleaningInfo names the processor that does the cleaning, and PluginControl builds
 * its UI control on first request and reuses it after that.
 */
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.RegistryAndLinksCleaner
{
    public class InvalidLinksCleanerPluginDescription : IPluginDescription
    {
        private InvalidLinksCleaner pluginControl;

        public InvalidLinksCleanerPluginDescription()
        {
            pluginTitle = AbFlexTrans.LanguageManager.Instance.GetTranslation("RegistryAndLinksCleaner.InvalidLinksCleanerPluginDescription.PluginTitle", "Find Incorrect File Links");
            pluginKeyNames = "FindIncorrectFileLinks";
            pluginCompleteName = AbFlexTrans.LanguageManager.Instance.GetTranslation("RegistryAndLinksCleaner.InvalidLinksCleanerPluginDescription.PluginCompleteName", "Find Incorrect File Links");
            pluginDescription = AbFlexTrans.LanguageManager.Instance.GetTranslation("RegistryAndLinksCleaner.InvalidLinksCleanerPluginDescription.PluginDescription", "Checks and Cleans the system for invalid Shortcut Links.");
            pluginCategory = AbFlexTrans.LanguageManager.Instance.GetTranslation("RegistryAndLinksCleaner.InvalidLinksCleanerPluginDescription.PluginCategory", "Clean System");
            pluginSubCategory = AbFlexTrans.LanguageManager.Instance.GetTranslation("RegistryAndLinksCleaner.InvalidLinksCleanerPluginDescription.PluginSubCategory", "Correct Errors");
            pluginImage = Obrotia.Plugins.RegistryAndLinksCleaner.Properties.Resources.delete_file;
            isEasyClean = false;
        }

        public override CleaningProcessorInfo CleaningInfo
        {
            get
            {
                CleaningProcessorInfo info = new CleaningProcessorInfo();
                // The processor is referenced only by assembly file name and full type name as
                // strings, so these must be changed together if LinksProcessor is renamed or
                // moved.
                info.Add(new CustomCleaningInfo("Obrotia.Plugins.RegistryAndLinksCleaner.dll", "Obrotia.Plugins.RegistryAndLinksCleaner.Processors.LinksProcessor", false, null));
                // This flag is set as a side effect of reading the getter, so it stays at its
                // earlier value until CleaningInfo has been read at least once.
                cleansDiskFiles = true;
                return info;
            }
        }

        public override OptionsControl OptionsControl
        {
            get
            {
                // Null means this plugin offers no options page.
                return null;
            }
        }

        public override PluginsFramework.PluginControl PluginControl
        {
            get
            {
                // The PluginID is copied only when the control is created, so a PluginID set later
                // is not passed on to the existing control.
                if (pluginControl == null)
                {
                    pluginControl = new InvalidLinksCleaner();
                    pluginControl.PluginID = PluginID;
                }
                return pluginControl;
            }
        }
    }
}
