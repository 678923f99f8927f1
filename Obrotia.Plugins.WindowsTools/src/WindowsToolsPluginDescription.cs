/*
 * Describes the Windows Tools plugin to the plugin framework. The constructor fills its title, key
 * name, full name, description, category and subcategory from translation lookups, with English
 * fallback text, and sets an image. The plugin control is built once on first request and reused.
 * There is no options control, and the last run date and cleaning info are computed fresh on each
 * read.
 */
using System;
using System.Windows.Forms;
using Obrotia.PluginsFramework;

using AbSettingsKeeper;

using AbFlexTrans;

namespace Obrotia.Plugins.WindowsTools
{
    public class WindowsToolsPluginDescription : IPluginDescription
    {
		/// <summary>
		/// Stays null until the PluginControl getter first runs.
		/// </summary>
		private WindowsTools pluginControl;
		public WindowsToolsPluginDescription()
        {
            pluginTitle = LanguageManager.Instance.GetTranslation("WindowsTools.WindowsToolsPluginDescription.PluginTitle", "Windows Tools");
            pluginKeyNames = "WindowsTools";
            pluginCompleteName = LanguageManager.Instance.GetTranslation("WindowsTools.WindowsToolsPluginDescription.PluginCompleteName", "Windows Tools");
            pluginDescription = LanguageManager.Instance.GetTranslation("WindowsTools.WindowsToolsPluginDescription.PluginDescription", "This plugin invokes some Windows tools.");
            pluginCategory = LanguageManager.Instance.GetTranslation("WindowsTools.WindowsToolsPluginDescription.PluginCategory", "Tools & Information");
            pluginSubCategory = LanguageManager.Instance.GetTranslation("WindowsTools.WindowsToolsPluginDescription.PluginSubCategory", "Tools && Information");
		    pluginImage = Properties.Resources.internet_optimization;
		    isEasyClean = false;
		}

		public override DateTime LastSuccessfulRunDate
		{
            get
            {
                // Gives the current time on every read, not a stored date.
                return DateTime.Now;
            }
		}

		public override OptionsControl OptionsControl
		{
            // Returning null means this plugin offers no options page.
            get { return null; }
		}

		public override PluginControl PluginControl
		{
			get
			{
				if (pluginControl == null)
				{
					pluginControl = new WindowsTools();
					// The PluginID is copied only when the control is created, so a later change
					// to PluginID does not reach it.
					pluginControl.PluginID = PluginID;
				}
				return pluginControl;
			}
		}

		public override CleaningProcessorInfo CleaningInfo
		{
            get
            {
                // Each read builds a new default instance, so no state carries over between reads.
                return new CleaningProcessorInfo();
            }
		}
	}
}
