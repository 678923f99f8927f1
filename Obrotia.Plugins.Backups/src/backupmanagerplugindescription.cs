/*
 * Describes a backup-manager plugin to the plugin framework. The constructor fills the inherited
 * descriptive fields, looking up each display text by key with an English default. The properties
 * report the current time as the last run date and return an empty cleaning info. They also create
 * the options and main controls on first read and then reuse them.
 */
using System;

namespace Obrotia.Plugins.Backups
{
    //Impelemtation of the IPluginDescription interface
    public class BackupManagerPluginDescription : Obrotia.PluginsFramework.IPluginDescription
    {

        /// <summary>
        /// Stays null until OptionsControl is first read, then holds the one instance returned on
        /// every later read.
        /// </summary>
        private BackupsOptionsControl optionControl = null;
        /// <summary>
        /// Stays null until PluginControl is first read; later reads return this same instance.
        /// </summary>
        private BackupManager pluginControl = null;

        public BackupManagerPluginDescription()
        {
            pluginTitle = AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManagerPluginDescription.Title", "Manage WashAndGo Backups");
            
            // Not passed through translation, so this key name is the same in every language.
            pluginKeyNames = "ManageWashAndGoBackups";
            
            pluginCompleteName = AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManagerPluginDescription.PluginCompleteName", "Manage WashAndGo Backups");

            pluginDescription = AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManagerPluginDescription.PluginDescription", "View, Restore or Delete WashAndGo Backups");

            pluginCategory = AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManagerPluginDescription.PluginCategory", "Backup & Protocols");

            pluginSubCategory = AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManagerPluginDescription.PluginSubCategory", "Backup && Protocols");

            pluginImage = Backups.Properties.Resources.restore;

            isEasyClean = false; 
        }

        public override DateTime LastSuccessfulRunDate
        {
            get
            {
                // Reads the clock on every access, so the value changes with each call.
                return DateTime.Now;
            }
        }

        public override Obrotia.PluginsFramework.CleaningProcessorInfo CleaningInfo
        {
            get 
            {
                // A new default instance is built on each read, so callers never share one.
                Obrotia.PluginsFramework.CleaningProcessorInfo info = new Obrotia.PluginsFramework.CleaningProcessorInfo();
                return info;
            }
        }

        //returns an option control to allow the plugin to have options
        public override  Obrotia.PluginsFramework.OptionsControl OptionsControl
        {
            get 
            {
                if (optionControl == null)
                {
                    optionControl = new BackupsOptionsControl();
                }
                return optionControl;
            }
        }

        //returns the main control of the plugin
        public override Obrotia.PluginsFramework.PluginControl  PluginControl
        {
            get
            {
                if (pluginControl == null)
                {
                    pluginControl = new BackupManager();
                    // PluginID is copied only when the control is created; a later change to
                    // this.PluginID does not reach an existing control.
                    pluginControl.PluginID = this.PluginID;

                }
                return pluginControl;
            }
        }
    }
}
