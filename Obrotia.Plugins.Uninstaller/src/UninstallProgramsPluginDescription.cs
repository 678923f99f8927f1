/*
 * Describes a plugin for uninstalling programs and removing invalid uninstall entries: the
 * constructor fills the inherited description fields with translated text, a fixed key name and an
 * image, and the overridden properties hand the host its control and run information. The plugin
 * control is built on first request and reused afterwards.
 */
#region using Directives
using System;
using AbFlexTrans;
using Obrotia.PluginsFramework;
#endregion

namespace Obrotia.Plugins.Uninstaller
{
    public class UninstallProgramsPluginDescription : IPluginDescription
    {
        /// <summary>
        /// Stays null until PluginControl is first read, then holds the one instance that every
        /// later read returns.
        /// </summary>
        private UninstallPrograms pluginControl;

        public UninstallProgramsPluginDescription()
        {
            pluginTitle = LanguageManager.Instance.GetTranslation("Uninstaller.UninstallProgramsPluginDescription.PluginTitle", "Uninstall Programs");
            pluginKeyNames = "UninstallPrograms";
            pluginCompleteName = LanguageManager.Instance.GetTranslation("Uninstaller.UninstallProgramsPluginDescription.PluginCompleteName", "Uninstall Programs");
            pluginDescription = LanguageManager.Instance.GetTranslation("Uninstaller.UninstallProgramsPluginDescription.PluginDescription", "Uninstall Programs and remove Invalid Uninstall Entries.");
            pluginCategory = LanguageManager.Instance.GetTranslation("Uninstaller.UninstallProgramsPluginDescription.PluginCategory", "Tools & Information");
            pluginSubCategory = LanguageManager.Instance.GetTranslation("Uninstaller.UninstallProgramsPluginDescription.PluginsubCategory", "Tools && Information");
            pluginImage = Obrotia.Plugins.Uninstaller.Properties.Resources.delete_all_entries;
            isEasyClean = false;
        }

        public override DateTime LastSuccessfulRunDate
        {
            // Computed on each read, so the value is the current time rather than a stored date.
            get { return DateTime.Now; }
        }

        public override OptionsControl OptionsControl
        {
            // No options control is offered.
            get { return null; }
        }

        public override PluginControl PluginControl
        {
            get
            {
                // PluginID is copied only at creation, so a later change to the base PluginID does
                // not reach an existing control.
                if (pluginControl == null)
                {
                    pluginControl = new UninstallPrograms();
                    pluginControl.PluginID = base.PluginID;
                }
                return pluginControl;
            }
        }

        public override CleaningProcessorInfo CleaningInfo
        {
            // Each read builds a new, separate object.
            get { return new CleaningProcessorInfo(); }
        }
    }
}
