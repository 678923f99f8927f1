/*
 * Describes a plugin that deletes Opera cache files under the user's roaming application data
 * folder. The constructor sets the ID and the translated display text. CleaningInfo supplies the
 * file patterns to delete. PluginControl hands out one lazily created OperaCleaner control tagged
 * with this plugin's ID. LastSuccessfulRunDate depends on a registry check, and no options control
 * is offered.
 */
using System;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.OperaCleaner
{
  public class OperaCacheCleanerPluginDescription : IPluginDescription
  {
    /// <summary>
    /// Stays null until PluginControl is first read.
    /// </summary>
    private OperaCleaner pluginControl;

    public OperaCacheCleanerPluginDescription()
    {
      base.PluginID = "{B83E3EFF-4711-4222-A38D-BCC9032E7531}";
            this.pluginTitle = AbFlexTrans.LanguageManager.Instance.GetTranslation("OperaCleaner.OperaCacheCleanerPluginDescription.PluginTitle", "Opera Cleaner");
      this.pluginKeyNames = "OperaCleanCache";
            this.pluginCompleteName = AbFlexTrans.LanguageManager.Instance.GetTranslation("OperaCleaner.OperaCacheCleanerPluginDescription.PluginCompleteName", "Opera Cache Cleaner");
            this.pluginDescription = AbFlexTrans.LanguageManager.Instance.GetTranslation("OperaCleaner.OperaCacheCleanerPluginDescription.PluginDescription", "Clean Opera cache.");
            this.pluginCategory = AbFlexTrans.LanguageManager.Instance.GetTranslation("OperaCleaner.OperaCacheCleanerPluginDescription.PluginCategory", "Internet Cleaner");
            this.pluginSubCategory = AbFlexTrans.LanguageManager.Instance.GetTranslation("OperaCleaner.OperaCacheCleanerPluginDescription.PluginSubCategory", "Opera");
      this.pluginImage = Properties.Resources.Opera5;
            this.isEasyClean = false;
    }

    public override DateTime LastSuccessfulRunDate
    {
      get
      {
        // When this key is absent, the current time is returned instead of the stored base date,
        // so the value changes on every read.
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
        // A new list is built on every read. The paths use %APPDATA%, so they resolve per user,
        // and they mix single files with wildcard masks such as opr*.*.
        CleaningProcessorInfo cleaningProcessorInfo = new CleaningProcessorInfo();
        cleaningProcessorInfo.Add((ICleaningInfo) new FileCleaningInfo(@"%APPDATA%\Opera\Opera\profile\cache4\dcache4.url"));
        cleaningProcessorInfo.Add((ICleaningInfo) new FileCleaningInfo(@"%APPDATA%\Opera\Opera\profile\cache4\opr*.*"));
        cleaningProcessorInfo.Add((ICleaningInfo) new FileCleaningInfo(@"%APPDATA%\Opera\Opera\profile\opcache\dcache4.url"));
        cleaningProcessorInfo.Add((ICleaningInfo) new FileCleaningInfo(@"%APPDATA%\Opera\Opera\profile\cache4\temporary_download\*.*"));
        cleaningProcessorInfo.Add((ICleaningInfo) new FileCleaningInfo(@"%APPDATA%\Opera\Opera\profile\cache4\temporary_download|RD"));
        // Reading this property also sets the disk-files flag, a side effect that happens before
        // the list is returned.
        this.cleansDiskFiles = true;
        return cleaningProcessorInfo;
      }
    }

    public override OptionsControl OptionsControl
    {
      get
      {
        return (OptionsControl) null;
      }
    }

    public override PluginControl PluginControl
    {
      get
      {
        if (this.pluginControl == null)
        {
          this.pluginControl = new OperaCleaner();
          // The new control gets this description's ID, so both report the same plugin.
          this.pluginControl.PluginID = this.PluginID;
        }
        return (PluginControl) this.pluginControl;
      }
    }
  }
}
