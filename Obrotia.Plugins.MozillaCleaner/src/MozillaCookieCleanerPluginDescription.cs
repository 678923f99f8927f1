/*
 * Registers the Firefox cookie cleaner with the plugin framework in the same shape as the cache
 * description. The constructor sets a distinct ID and key name plus translated texts, CleaningInfo
 * points at the CookieProcessor type, and PluginControl lazily builds a MozillaCleaner control
 * carrying this plugin's ID.
 */
using AbFlexTrans;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.MozillaCleaner
{
	public class MozillaCookieCleanerPluginDescription : Obrotia.PluginsFramework.IPluginDescription
	{
		MozillaCleaner pluginControl;		
		
		
		public MozillaCookieCleanerPluginDescription()
		{
			// Differs from the cache plugin's ID, so the two MozillaCleaner controls the
			// descriptions create carry different IDs.
			PluginID = "{6643EC9C-31B3-4437-AE3E-901D70210533}";
			pluginTitle = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaCookieCleanerPluginDescription.PluginTitle", "Clean Cookies");
			pluginKeyNames = "FirefoxCookieCleaner";
			pluginCompleteName = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaCookieCleanerPluginDescription.PluginCompleteName", "Firefox Cookie Cleaner");
			pluginDescription = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaCookieCleanerPluginDescription.PluginDescription", "Files stored on your computer by websites to save preferences such as login information.");
			pluginCategory = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaCookieCleanerPluginDescription.PluginCategory", "Internet Cleaner");
			pluginSubCategory = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaCookieCleanerPluginDescription.PluginSubCategory", "Firefox");	
			pluginImage=Properties.Resources.logo_only;
			isEasyClean=false;  		
		}
		
		public override CleaningProcessorInfo CleaningInfo 
		{  			
			get
			{
				CleaningProcessorInfo info = new CleaningProcessorInfo();
				// Same assembly as the cache plugin; only the type name selects cookie cleaning
				// instead of cache cleaning.
				info.Add(new Obrotia.PluginsFramework.CustomCleaningInfo("Obrotia.Plugins.MozillaCleaner.dll", "Obrotia.Plugins.MozillaCleaner.Processors.CookieProcessor",false));
				// Flag is set as a side effect of reading CleaningInfo.
				cleansDiskFiles = true;
				return info;
			}
		}
		
		public override OptionsControl OptionsControl
		{ 
			get
			{
				// No options control is offered for this plugin.
				return null;
			}
		}
		
		public override PluginControl PluginControl
		{
			get
			{
				// Keeps one control per description instance, created on first read.
				if( pluginControl==null)
				{
					pluginControl = new MozillaCleaner();
					pluginControl.PluginID = this.PluginID;
				}
				return pluginControl;
			}
		}
	}
}
