/*
 * Describes the Internet Explorer cookie cleaning plugin to the plugin framework, in the same
 * pattern as the cache cleaner description but with its own ID, key name and texts. Reading
 * CleaningInfo returns a new list holding a single CookieProcessor entry and marks the plugin as
 * cleaning disk files. PluginControl builds an IECleaner control on first use, gives it this
 * plugin's ID and reuses it afterwards.
 */
using Obrotia.Plugins.IECleaner.Processors;
using Obrotia.PluginsFramework;
using Microsoft.Win32;
using System.Xml.XPath;
using AbFlexTrans;

namespace Obrotia.Plugins.IECleaner
{
    public class IECookieCleanerPluginDescription : IPluginDescription
    {
        #region Initialisation

        /// <summary>
        /// Kept per description object, so this plugin's control is a separate instance from the
        /// cache cleaner's, even though both are IECleaner.
        /// </summary>
        IECleaner pluginControl = null;

        public IECookieCleanerPluginDescription()
            : base()
		{
			this.PluginID = "{AF7B4C25-6F8E-4dbb-9476-F736CF1B47CF}";
			
            this.pluginTitle = LanguageManager.Instance.GetTranslation("IECleaner.IECookieCleanerPluginDescription.PluginTitle", "Clean Cookies");
            this.pluginKeyNames = "IECookieCleaner";
            this.pluginCompleteName = LanguageManager.Instance.GetTranslation("IECleaner.IECookieCleanerPluginDescription.PluginCompleteName", "IE Cookie Cleaner");
            this.pluginDescription = LanguageManager.Instance.GetTranslation("IECleaner.IECookieCleanerPluginDescription.PluginDescription", "Files stored on your computer by websites to save preferences such as login information.");
            this.pluginCategory = LanguageManager.Instance.GetTranslation("IECleaner.IECookieCleanerPluginDescription.PluginCategory", "Internet Cleaner");
            this.pluginSubCategory = LanguageManager.Instance.GetTranslation("IECleaner.IECookieCleanerPluginDescription.PluginSubCategory", "Internet Explorer");
            this.pluginImage = Properties.Resources.internet_explorer_7_logo;
            this.isEasyClean = false;
        }
        #endregion

        #region Properties
        public override CleaningProcessorInfo CleaningInfo
        {
            get
            {
                CleaningProcessorInfo info = new CleaningProcessorInfo();

                // The assembly file name and type name are plain strings, so the compiler does not
                // check that this processor type exists.
                info.Add(new CustomCleaningInfo("Obrotia.Plugins.IECleaner.dll", "Obrotia.Plugins.IECleaner.Processors.CookieProcessor"));

                this.cleansDiskFiles = true;

                return info;
            }
        }
        public override OptionsControl OptionsControl
        {
            get
            {
                // Returns null on every read.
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
                    // The ID is assigned only here, at creation, so the control keeps the value
                    // PluginID had on the first read.
                    this.pluginControl.PluginID = this.PluginID;
                }

                return this.pluginControl;
            }
        }
        #endregion
    }
}
