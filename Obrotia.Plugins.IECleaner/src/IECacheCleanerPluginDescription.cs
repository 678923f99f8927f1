/*
 * Describes an Internet Explorer cache cleaning plugin to the plugin framework: its fixed ID,
 * translated texts, key name, category and image. Reading CleaningInfo builds a list of two
 * processor entries, one for temporary files and one for Index.dat files, and also marks the
 * plugin as one that cleans disk files. PluginControl creates its IECleaner control on first read
 * and returns that same instance on later reads.
 */
using System;
using Obrotia.PluginsFramework;
using Microsoft.Win32;
using System.Xml.XPath;
using AbFlexTrans;

namespace Obrotia.Plugins.IECleaner
{
    public class IECacheCleanerPluginDescription : IPluginDescription
    {
        #region Initialisation

        /// <summary>
        /// Stays null until the PluginControl getter first runs, then holds the one control this
        /// description hands out.
        /// </summary>
        IECleaner pluginControl = null;

        public IECacheCleanerPluginDescription()
            : base()
        {
            this.PluginID = "{F9445E58-A38E-42e4-A254-3D2F4D99B333}";

            // Each text is looked up by a key, with an English text passed alongside it.
            this.pluginTitle = LanguageManager.Instance.GetTranslation("IECleaner.IECacheCleanerPluginDescription.PluginTitle", "Internet Explorer Cleaner");
            this.pluginKeyNames = "IECacheCleaner";
            this.pluginCompleteName = LanguageManager.Instance.GetTranslation("IECleaner.IECacheCleanerPluginDescription.PluginCompleteName", "IE Cache Cleaner");
            this.pluginDescription = LanguageManager.Instance.GetTranslation("IECleaner.IECacheCleanerPluginDescription.PluginDescription", "Cleans Temporary Internet files and Index.dat files.");
            this.pluginCategory = LanguageManager.Instance.GetTranslation("IECleaner.IECacheCleanerPluginDescription.PluginCategory", "Internet Cleaner");
            this.pluginSubCategory = LanguageManager.Instance.GetTranslation("IECleaner.IECacheCleanerPluginDescription.PluginSubCategory", "Internet Explorer");
            this.pluginImage = Properties.Resources.internet_explorer_7_logo;
            this.isEasyClean = false;
        }
        #endregion

        #region Properties
        public override CleaningProcessorInfo CleaningInfo
        {
            get
            {
                // A new list is built on every read, so separate callers never share entries.
                CleaningProcessorInfo info = new CleaningProcessorInfo();

                // Each entry pairs an assembly file name with a full type name as plain strings,
                // so a renamed processor class is not caught at compile time.
                info.Add(new CustomCleaningInfo("Obrotia.Plugins.IECleaner.dll", "Obrotia.Plugins.IECleaner.Processors.TempFilesProcessor"));
                info.Add(new CustomCleaningInfo("Obrotia.Plugins.IECleaner.dll", "Obrotia.Plugins.IECleaner.Processors.IndexDatProcessor"));

                // This flag is set only when the info is read, not in the constructor.
                this.cleansDiskFiles = true;

                return info;
            }
        }
        public override OptionsControl OptionsControl
        {
            get
            {
                return null;
            }
        }


        public override PluginControl PluginControl
        {
            get
            {
                if (this.pluginControl == null)
                {
                    this.pluginControl = new IECleaner();
                    this.pluginControl.PluginID = this.PluginID;
                }

                return this.pluginControl;
            }
        }
        #endregion
    }
}
