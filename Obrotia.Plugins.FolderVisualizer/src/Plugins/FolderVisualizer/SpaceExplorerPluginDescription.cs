/*
 * Describes the Space Explorer plugin to the plugin framework: the constructor fills in localized
 * title, name, description and category texts plus an image, and the properties give the host a
 * lazily created SpaceExplorer control. It offers no options control, reports the current time as
 * its last successful run, and returns a new empty cleaning info on each read.
 */
using System;
using AbFlexTrans;
using Obrotia.PluginsFramework;
using Obrotia.Plugins.FolderVisualizer.Properties;

namespace Obrotia.Plugins.FolderVisualizer
{
    public class SpaceExplorerPluginDescription : IPluginDescription
    {
        #region Class members

        /// <summary>
        /// Created on the first read of PluginControl and reused after that, so every later read
        /// returns the same control.
        /// </summary>
        private SpaceExplorer pluginControl;

        #endregion

        #region Constructor

        public SpaceExplorerPluginDescription()
        {
            // Each GetTranslation call passes a lookup key and an English fallback text.
            this.pluginTitle = LanguageManager.Instance.GetTranslation("FolderVisualizer.SpaceExplorerPluginDescription.Title", "Space Explorer");
            this.pluginKeyNames = "SpaceExplorer";
            this.pluginCompleteName = LanguageManager.Instance.GetTranslation("FolderVisualizer.SpaceExplorerPluginDescription.PluginCompleteName", "Space Explorer");
            this.pluginDescription = LanguageManager.Instance.GetTranslation("FolderVisualizer.SpaceExplorerPluginDescription.PluginDescription", "Analyzes and presents the disk usage statistics.");
            this.pluginCategory = LanguageManager.Instance.GetTranslation("FolderVisualizer.SpaceExplorerPluginDescription.PluginCategory", "Tools & Information");
            this.pluginSubCategory = LanguageManager.Instance.GetTranslation("FolderVisualizer.SpaceExplorerPluginDescription.PluginSubCategory", "Tools && Information");
            this.pluginImage = FolderVisualizer.Properties.Resources.folder_withchart;
            this.isEasyClean = false;
        }

        #endregion

        #region Public properties

        public override DateTime LastSuccessfulRunDate
        {
            // The value is the moment of the read, so it changes on every call.
            get { return DateTime.Now; }
        }

        public override OptionsControl OptionsControl
        {
            get { return null; }
        }

        public override PluginControl PluginControl
        {
            get
            {
                if (this.pluginControl == null)
                {
                    this.pluginControl = new SpaceExplorer();
                    // PluginID is copied only when the control is created, so a later change to
                    // this description's PluginID does not reach an existing control.
                    this.pluginControl.PluginID = this.PluginID;
                }

                return this.pluginControl;
            }
        }

        public override CleaningProcessorInfo CleaningInfo
        {
            // Each read builds a separate default instance.
            get { return new CleaningProcessorInfo(); }
        }

        #endregion
    }
}
