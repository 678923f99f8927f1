/*
 * Starts the desktop application and guards its lifetime. Exception handlers are registered first,
 * and any installed service is removed. A "state=setstartuptask" argument only switches startup
 * mode and returns. Otherwise the program waits for the driver installer and takes a
 * single-instance named mutex. It then sets up language, logging, skins, drivers and volumes,
 * checks the master password and runs the main form. Errors are routed to BugreportManagerCall,
 * and both that path and Main's finally block pause system encryption and decryption through
 * PauseEncryption.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Reflection;
using Microsoft.Win32;
using System.Threading;
using System.Resources;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using AbSettingsKeeper;
using DevExpress.Skins;
using Obrotia.Logging;
using Obrotia.CryptBox.Storage;
using Obrotia.CryptBox.Framework.DriverAndService;
using Obrotia.CryptBox.Framework.Storage;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.PasswordEntry;
using Obrotia.CryptBox.Framework.Management;



namespace Obrotia.CryptBox
{
    /// <summary>
    /// Das Hauptprogramm
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        private static void Main(String[] args)
        {

            // CatchException sends UI-thread exceptions to UIThreadException instead of the
            // default dialog; exceptions on other threads reach the AppDomain handler registered
            // below.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new ThreadExceptionEventHandler(UIThreadException);
            
            AppDomain currentDomain = AppDomain.CurrentDomain;

            currentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledException);


            // Uninstallation is attempted twice with a 1.5 second pause, and each failure is only
            // written to the console, so startup continues whatever the outcome.
            if (ServiceInstallation.IsServiceInstalled())
            {
                Logger.LogInfo("Uninstalling Service" + DateTime.Now.ToString());

                try
                {
                    ServiceInstallation.UninstallService();
                }
                catch (Exception ex)
                {
                    Console.Write(ex.Message);
                }
                Thread.Sleep(1500);
                try
                {
                    ServiceInstallation.UninstallService();
                }
                catch (Exception ex)
                {
                    Console.Write(ex.Message);
                }
            }
            
            Arguments arg = new Arguments(args);
            // A null value means no state argument was given; the value is compared
            // case-insensitively, and "setstartuptask" replaces task planning with autostart and
            // returns before the mutex or any UI is created.
            if (arg["state"] != null)
            {
                if (String.Compare(arg["state"], "setstartuptask", true) == 0)
                {
                    if (ApplicationSettings.Instance.IsCryptBoxTaskPlanningSet())
                        ApplicationSettings.Instance.RemoveCryptBoxTaskPlanning();
                    ApplicationSettings.Instance.CryptBoxAutostart = true;
                    return;
                }
            }
            // wait till all DeviceInstallers are finished
            while (AbProcessManager.ProcessChecker.IsActive("Obrotia.CryptBox.InstallDrivers"))
            {
                // Polls every 2.5 seconds with no time limit while the driver installer process is
                // active.
                Thread.Sleep(2500);
            }

            // first see if CryptBox already started, if so then exit
            // thats a fake because setup may already be running
            Mutex mutex = null;
            // The mutex is created owned; aIsNewInstance stays false while another process holds
            // the name, so the handle is closed and retried every 250 ms, and after more than 10
            // seconds since dt1 Main returns without starting, roughly 40 attempts.
            bool aIsNewInstance = false;
            DateTime dt1 = DateTime.Now;
            while (aIsNewInstance == false)
            {
                if (mutex != null)
                {
                    mutex.Close();
                    Thread.Sleep(250);
                }
                TimeSpan dif = DateTime.Now.Subtract(dt1);
                if (dif.TotalSeconds > 10)
                    return;

                mutex = new Mutex(true, "Obrotia.CryptBox", out aIsNewInstance);
            }
            
            try
            {
                AbFlexTrans.LanguageManager.InitializeLanguageManager(ApplicationSettings.SettingsKeeper);
                // The log4net file is the executable path plus ".config", for example
                // CryptBox.exe.config; ConfigureAndWatch reloads it when it changes, otherwise a
                // basic console configuration is used.
                FileInfo fi = new FileInfo(Assembly.GetExecutingAssembly().Location + ".config");
                if (fi.Exists)
                    log4net.Config.XmlConfigurator.ConfigureAndWatch(fi);
                else
                    log4net.Config.BasicConfigurator.Configure();

                // Skin assemblies are registered before any form is created so their skins can be
                // applied.
                DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(DevExpress.UserSkins.SkinProject8).Assembly);
                DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(DevExpress.UserSkins.SkinProject4).Assembly);

                Logger.LogInfo("Starting Obrotia.CryptBox at " + DateTime.Now.ToString());

                Application.EnableVisualStyles();

                Application.SetCompatibleTextRenderingDefault(false);



                // The first-start time is written only when the entry is missing, so later starts
                // keep the original value.
                SettingEntry se = ApplicationSettings.SettingsKeeper.GetEntry("CryptBox.IsInstalled");
                if (se == null)
                    ApplicationSettings.SettingsKeeper.SetEntry("CryptBox.IsInstalled", DateTime.Now);


                // Drivers are checked before the volume manager is initialized; when they are
                // missing the translated error is shown and Main returns, and the finally block
                // still pauses encryption and closes the mutex.
                ISafeDriveHandler handler = SafeDriveHandlerFactory.Instance.GetNewSecureDriveHandler();
                handler.Initialize();
                if (!handler.AreDriversInstalled("CryptBox"))
                {
                    MessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("CryptBox.DriversMissing"),
                                       "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.LogError("Obrotia.CryptBox.Program.Main", "The required drivers are not installed. Please contact your administrator.", "");
                    return;
                }
                SafeDriveVolumeManager.Instance.Initialize();

                // check for master password
                try
                {
                    // An empty default means no master password is configured; when one is set,
                    // cancelling the dialog ends Main before the main form runs.
                    string masterPassword = ApplicationSettings.SettingsKeeper.GetValue("CryptBox.MasterPassword", "");
                    if (masterPassword != "")
                    {
                        ManageMasterPassword mmp = new ManageMasterPassword(false);
                        if (mmp.ShowDialog() == DialogResult.Cancel)
                            return;
                    }
                    // Application.Run blocks until the main form closes; an exception escaping it
                    // is logged and handed to the bug report path.
                    Application.Run(new CryptBox(args));
                }
                catch (Exception ex)
                {
                    Logger.LogError("Unhandled Exception", ex.Message, ex.StackTrace);
                    BugreportManagerCall(ex);
                }
            }
            finally
            {
                PauseEncryption();
                // mutex is never null here, because the loop above only ends after a mutex was
                // created for this instance.
                mutex.Close();
            }
        }

        static void PauseEncryption()
        {
            // Every exception is swallowed because this runs from finally blocks and error
            // handlers, where a second failure must not escape; a new handler is taken from the
            // factory each time.
            try
            {
                var handler = SafeDriveHandlerFactory.Instance.GetNewSecureDriveHandler();

                handler.PauseSystemEncryption();
                handler.PauseSystemDecryption();
                handler.PauseSystemEncryption();
                handler.PauseSystemDecryption();
            }
            catch { }
        }
        private static void UIThreadException(object sender, ThreadExceptionEventArgs t)
        {
            // Logs the exception under the "UIThreadException" label, then hands it to the shared
            // bug report path.
            Logger.LogError("UIThreadException", t.Exception.Message, t.Exception.StackTrace);
            BugreportManagerCall(t.Exception);            
        }

        private static void UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {

            Exception ex = (Exception)e.ExceptionObject;
            // Logs the exception under the "UnhandledException" label, then hands it to the shared
            // bug report path.
            Logger.LogError("UnhandledException", ex.Message, ex.StackTrace);
            BugreportManagerCall(ex);
        }

        private static void BugreportManagerCall( Exception ex)
        {
            // The outer finally pauses encryption even when an inner failure sends control to
            // Application.Exit.
            try //im Notfall Exit
            {
                try
                {
                    if (ShouldExceptionBeIgnored(ex))
                    {
                        return;
                    }

                    // The bug report is shown first, then the update question, then the restart
                    // question, and only after those are the device listeners stopped and the
                    // application exited.
                    CryptBox.bugReportManager.Show(ex);

                    DialogResult dr = XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("CryptBox.BugCheckUpdates", "Do you want CryptBox to check for updates?"), AbFlexTrans.LanguageManager.Instance.GetTranslation("CryptBox.BugCheckUpdatesTitle", "Check for updates"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                        CryptBox.RunUpdateNow(AbFlexTrans.LanguageManager.Instance.Language);

                    dr = XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("CryptBox.BugExit", "CryptBox will now exit. Do you want to restart it?"), AbFlexTrans.LanguageManager.Instance.GetTranslation("CryptBox.BugExitTitle", "Exit"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // The restarted instance retries the named mutex for up to 10 seconds, which
                    // gives this process time to exit and release it.
                    if (dr == DialogResult.Yes)
                        CryptBox.StartCryptBox();

                    IpodDeviceListener.Instance.StopListening();
                    USBDeviceListener.Instance.Dispose();
                    Application.Exit();
                }
                catch (Exception)
                {
                    Application.Exit();
                }
            }
            finally
            {
                PauseEncryption();
            }
        }

        private static bool ShouldExceptionBeIgnored(Exception ex)
        {
            if (ex == null || ex.StackTrace == null)
            {
                return false;
            }

            return false;
        }



        public static bool autoSystemEncryption = false;
    }
}
