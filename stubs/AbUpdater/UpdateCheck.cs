// Stand-in for the maker's AbUpdater library (can't be had). There is no update server here: a check finds no
// update and says so.
using System.Windows.Forms;
using AbCommons.Enums;
using AbFlexTrans;
using AbSettingsKeeper;

namespace AbUpdater
{
    public class ManualUpdateCheck
    {
        public ManualUpdateCheck(string application, float version, LicenseTypeEnum licenseType, LanguageInfo language, SettingsKeeper settings)
        {
            Application = application;
            Version = version;
        }

        public string Application { get; private set; }
        public float Version { get; private set; }

        /// <summary>True when a newer version is offered; no update source is reachable here.</summary>
        public bool IsUpdateAvailable() { return false; }
    }
}

namespace AbUpdater.GUI
{
    public class GuiBasedUpdateCheck
    {
        private readonly ManualUpdateCheck check;
        private readonly LanguageInfo language;

        public GuiBasedUpdateCheck(ManualUpdateCheck check, LanguageInfo language)
        {
            this.check = check;
            this.language = language;
        }

        /// <summary>Shows the result of the check: here always that no update was found.</summary>
        public DialogResult ShowDialog()
        {
            return MessageBox.Show(language.GetEntry("AbUpdater.NoUpdate"), check.Application);
        }

        /// <summary>A background check tells the user only about a found update, so it stays silent.</summary>
        public void CheckForUpdatesAsync(IWin32Window owner)
        {
            check.IsUpdateAvailable();
        }
    }
}
