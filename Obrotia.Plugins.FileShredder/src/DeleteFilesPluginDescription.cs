/*
 * Describes the file-shredding plugin to the plugin framework. The constructor fills the inherited
 * title, key, name, description, category and image fields, looking up display text through the
 * language manager with an English fallback. The overriding properties then give the framework its
 * control and status values.
 */
using System;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.FileShredder
{
    public class DeleteFilesPluginDescription : IPluginDescription
    {

        public DeleteFilesPluginDescription()
        {
            pluginTitle = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileShredder.DeleteFilesPluginDescription.Title", "File Shredder");
            pluginKeyNames = "FileShredder";
            pluginCompleteName = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileShredder.DeleteFilesPluginDescription.PluginCompleteName", "File Shredder");
            pluginDescription = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileShredder.DeleteFilesPluginDescription.PluginDescription", "Delete unwanted files/folders completely.");
            pluginCategory = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileShredder.DeleteFilesPluginDescription.PluginCategory", "Tools & Information");
            pluginSubCategory = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileShredder.DeleteFilesPluginDescription.PluginSubCategory", "Tools && Information");
            pluginImage = Properties.Resources.memory_optimization;
            this.isEasyClean = false;
        }

        /// <summary>
        /// Stays null until PluginControl is first read, then the same instance is reused.
        /// </summary>
        private DeleteFiles pluginControl;

        public override DateTime LastSuccessfulRunDate
        {
            get
            {
                // Gives the current moment on every read rather than a stored time.
                return System.DateTime.Now;
            }
        }


        public override OptionsControl OptionsControl
        {
            get
            {
                // No options control is supplied, so this is always null.
                return null;
            }
        }

        public override PluginControl PluginControl
        {
            get
            {
                // PluginID is copied only when the control is first built, so a later change to
                // PluginID does not reach an existing control.
                if (pluginControl == null)
                {
                    pluginControl = new DeleteFiles();
                    pluginControl.PluginID = this.PluginID;
                }

                return pluginControl;
            }
        }


        public override CleaningProcessorInfo CleaningInfo
        {
            get
            {
                // A new default instance on each read, so nothing set on one result carries into
                // the next.
                return new CleaningProcessorInfo();
            }
        }


    }
}
