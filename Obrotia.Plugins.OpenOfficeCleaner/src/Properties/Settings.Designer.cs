using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace Obrotia.Plugins.OpenOfficeCleaner.Properties
{
	[CompilerGenerated]
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
	internal sealed class Settings : System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)System.Configuration.ApplicationSettingsBase.Synchronized(new Settings());

		public static Settings Default => defaultInstance;
	}
}
