/*
 * Describes the Firefox cache cleaning plugin to the plugin framework. The constructor fills in
 * its ID, key name, image and translated texts, CleaningInfo names the processor type that does
 * the cleaning, and PluginControl hands out a single MozillaCleaner control tagged with this
 * plugin's ID.
 */
using AbFlexTrans;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.MozillaCleaner
{
	public class MozillaCacheCleanerPluginDescription : Obrotia.PluginsFramework.IPluginDescription
	{
		MozillaCleaner pluginControl;
			
		public MozillaCacheCleanerPluginDescription()
		{
			// The ID is copied onto the control built in PluginControl, tying the two together.
			PluginID = "{16C76C54-6AE4-4772-B62C-8731E8FECC1C}";
			pluginTitle = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaCacheCleanerPluginDescription.PluginTitle", "Clean Cache");
			pluginKeyNames = "FirefoxCacheCleaner";
			pluginCompleteName = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaCacheCleanerPluginDescription.PluginCompleteName", "Firefox Cache Cleaner");
			pluginDescription = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaCacheCleanerPluginDescription.PluginDescription", "Clean firefox cache.");
			pluginCategory = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaCacheCleanerPluginDescription.PluginCategory", "Internet Cleaner");
			pluginSubCategory = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaCacheCleanerPluginDescription.PluginSubCategory", "Firefox");	
			pluginImage=Properties.Resources.logo_only;
			isEasyClean=false;  		
		}
		
		public override CleaningProcessorInfo CleaningInfo 
		{  			
			get
			{
				CleaningProcessorInfo info = new CleaningProcessorInfo();
				// The processor is named by assembly file and full type name as strings, so
				// renaming the DLL or moving the class breaks the link without a compile error.
				info.Add(new Obrotia.PluginsFramework.CustomCleaningInfo("Obrotia.Plugins.MozillaCleaner.dll", "Obrotia.Plugins.MozillaCleaner.Processors.CacheProcessor",false));
				// cleansDiskFiles is set only when this getter is read, not in the constructor.
				cleansDiskFiles = true;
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
				// Built on first access and reused on every later read.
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
