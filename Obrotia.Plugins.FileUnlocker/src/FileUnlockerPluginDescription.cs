/*
 * Describes the file unlocker plugin to the plugin framework: the constructor sets its translated
 * title, description and categories, its key name and image, and the properties hand out one
 * shared plugin control, no options control, the current time as last run date, and fresh cleaning
 * info.
 */
using System;
using System.IO;
using Obrotia.PluginsFramework;
using AbFlexTrans;

namespace Obrotia.Plugins.FileUnlocker
{
    public class FileUnlockerPluginDescription : IPluginDescription 
    {
        private FileUnlocker pluginControl;


        public FileUnlockerPluginDescription()
        {
            
            // Each text is looked up by key, with the English literal given as the default.
            pluginTitle = LanguageManager.Instance.GetTranslation("FileUnlocker.FileUnlockerPluginDescription.Title", "File Unlocker");
            pluginKeyNames = "FileUnlocker";
            pluginCompleteName = LanguageManager.Instance.GetTranslation("FileUnlocker.FileUnlockerPluginDescription.PluginCompleteName", "File Unlocker");
            pluginDescription = LanguageManager.Instance.GetTranslation("FileUnlocker.FileUnlockerPluginDescription.PluginDescription", "Unlock files blocked by Running Processes.");
            pluginCategory = LanguageManager.Instance.GetTranslation("FileUnlocker.FileUnlockerPluginDescription.PluginCategory", "Tools & Information");
            pluginSubCategory = LanguageManager.Instance.GetTranslation("FileUnlocker.FileUnlockerPluginDescription.PluginSubCategory", "Tools && Information");
            pluginImage = Properties.Resources.decrypt;
            isEasyClean = false;
        }
        
        

        public override DateTime LastSuccessfulRunDate
        {
            get
            {
                // Reports the moment of each read, so the last run always looks current.
                return DateTime.Now;
            }
        }

        public override Obrotia.PluginsFramework.OptionsControl OptionsControl
        {
            get { 
                return null;
            }
        }

        public override PluginControl PluginControl
        {
            get
            {
                // The control is made on first read and reused afterwards; PluginID is copied only
                // at that first creation.
                if (pluginControl == null)
                {
                    pluginControl = new FileUnlocker();
                    pluginControl.PluginID = this.PluginID;
                }
                return pluginControl;
            }
        }

        public override CleaningProcessorInfo CleaningInfo
        {
            // Each read returns a new default instance.
            get { return new CleaningProcessorInfo(); }
        }
    }
}
