using System;
using System.Windows.Forms;
using AbFlexTrans;
using Obrotia.PluginsFramework;

namespace Obrotia.WashAndGo
{
    static class Program
    {
        /// <summary>
        /// Language, then the registration and trial checks, then the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LanguageManager.InitializeLanguageManager(ApplicationSettings.SettingsKeeper);

            // The trial runs from the first start: its date is kept in the settings and in the registry.
            if (ApplicationSettings.SettingsKeeper.GetEntry("WashAndGo.IsInstalled11") == null)
                ApplicationSettings.SettingsKeeper.SetEntry("WashAndGo.IsInstalled11", DateTime.Now);
            if (ProgramManager.GetRegistryInstallDate() == null)
                ProgramManager.SetRegistryInstallDate();

            if (!ProgramManager.IsRegistered() && ProgramManager.TestExpired() && !ProgramManager.Register())
            {
                MessageBox.Show(LanguageManager.Instance.GetTranslation("MainForm.TestExpired"), StringConstants.ApplicationTitle);
                return;
            }
            Application.Run(new MainForm());
        }
    }
}
