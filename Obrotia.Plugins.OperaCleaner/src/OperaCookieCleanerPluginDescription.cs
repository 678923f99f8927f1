/*
 * Describes a plugin that deletes Opera's cookie file from the user's roaming application data
 * folder. It follows the same pattern as the cache description: the constructor sets the ID and
 * translated text, and CleaningInfo names the single target file. PluginControl lazily builds and
 * caches one OperaCleaner control with the matching ID.
 */
using System;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.OperaCleaner
{
  public class OperaCookieCleanerPluginDescription : IPluginDescription
  {
    private OperaCleaner pluginControl;

    public OperaCookieCleanerPluginDescription()
    {
      // This ID differs from the cache plugin's, so the two plugins stay distinct even though both
      // use OperaCleaner controls.
      base.PluginID = "{14ABDCB6-F7C2-47a7-BA9E-E123F47BCC60}";
            this.pluginTitle = AbFlexTrans.LanguageManager.Instance.GetTranslation("OperaCleaner.OperaCookieCleanerPluginDescription.PluginTitle", "Clean Cookies");
      this.pluginKeyNames = "OperaCleanCookies";
            this.pluginCompleteName = AbFlexTrans.LanguageManager.Instance.GetTranslation("OperaCleaner.OperaCookieCleanerPluginDescription.PluginCompleteName", "Opera Cookie Cleaner");
            this.pluginDescription = AbFlexTrans.LanguageManager.Instance.GetTranslation("OperaCleaner.OperaCookieCleanerPluginDescription.PluginDescription", "Files stored on your computer by websites to save preferences such as login information.");
            this.pluginCategory = AbFlexTrans.LanguageManager.Instance.GetTranslation("OperaCleaner.OperaCookieCleanerPluginDescription.PluginCategory", "Internet Cleaner");
            this.pluginSubCategory = AbFlexTrans.LanguageManager.Instance.GetTranslation("OperaCleaner.OperaCookieCleanerPluginDescription.PluginSubCategory", "Opera");
      this.pluginImage = Properties.Resources.Opera5;
            this.isEasyClean = false;
    }

    public override DateTime LastSuccessfulRunDate
    {
      get
      {
        // If the key is absent, DateTime.Now is returned; otherwise the base class's stored date
        // is returned.
        if (!RegistryHelper.IsKeyExist(@"HKLM\SOFTWARE\Clients\Mail\Opera"))
          return DateTime.Now;
        else
          return base.LastSuccessfulRunDate;
      }
    }

    public override CleaningProcessorInfo CleaningInfo
    {
      get
      {
        CleaningProcessorInfo cleaningProcessorInfo = new CleaningProcessorInfo();
        // Only one exact file path is listed, with no wildcard.
        cleaningProcessorInfo.Add((ICleaningInfo) new FileCleaningInfo(@"%APPDATA%\Opera\Opera\profile\cookies4.dat"));
        this.cleansDiskFiles = true;
        return cleaningProcessorInfo;
      }
    }

    public override OptionsControl OptionsControl
    {
      get
      {
        // Always null, so callers get no options control.
        return (OptionsControl) null;
      }
    }

    public override PluginControl PluginControl
    {
      get
      {
        // Created on the first read only; later reads return the same instance.
        if (this.pluginControl == null)
        {
          this.pluginControl = new OperaCleaner();
          this.pluginControl.PluginID = this.PluginID;
        }
        return (PluginControl) this.pluginControl;
      }
    }
  }
}
