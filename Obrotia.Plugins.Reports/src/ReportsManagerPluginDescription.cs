/*
 * Describes a reports plugin to the framework. The constructor fills its display fields from
 * translated strings with English fallbacks, and the overridden properties hand out cleaning info,
 * run date, options and the plugin control. The ReportsManager control is built on first request
 * and reused afterwards.
 */
using System;
using Obrotia.PluginsFramework;
using AbFlexTrans;

namespace Obrotia.Plugins.Reports
{
	public class ReportsManagerPluginDescription : IPluginDescription
	{
		private ReportsManager pluginControl;

		public ReportsManagerPluginDescription()
		{
			pluginTitle = LanguageManager.Instance.GetTranslation("Reports.ReportsManagerPluginDescription.PluginTitle", "View Protocols");
			pluginKeyNames = "ViewProtocols";
			pluginCompleteName = LanguageManager.Instance.GetTranslation("Reports.ReportsManagerPluginDescription.PluginCompleteName", "View Protocols");
			pluginDescription = LanguageManager.Instance.GetTranslation("Reports.ReportsManagerPluginDescription.PluginDescription", "View Saved Protocols");
			pluginCategory = LanguageManager.Instance.GetTranslation("Reports.ReportsManagerPluginDescription.PluginCategory", "Backup & Protocols");
			pluginSubCategory = LanguageManager.Instance.GetTranslation("Reports.ReportsManagerPluginDescription.PluginSubCategory", "Backup && Protocols");
			pluginImage = Properties.Resources.statistics;
			isEasyClean = false;
		}

		public override CleaningProcessorInfo CleaningInfo
		{
			get
			{
				// Each read returns a new default instance.
				CleaningProcessorInfo returnValue =
					   new CleaningProcessorInfo();

				return returnValue;
			}
		}

		public override DateTime LastSuccessfulRunDate
		{
			// Reports the current time on every read.
			get { return DateTime.Now; }
		}

		public override OptionsControl OptionsControl
		{
			get
			{
				// The plugin has no options page.
				return null;
			}
		}

		public override PluginControl PluginControl
		{
			get
			{
				// The PluginID is copied only at creation, so later changes to base.PluginID do
				// not reach an existing control.
				if (pluginControl == null)
				{
					pluginControl = new ReportsManager();
					pluginControl.PluginID = base.PluginID;
				}
				return pluginControl;
			}
		}
	}
}
