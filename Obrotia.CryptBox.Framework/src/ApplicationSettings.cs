/*
 * Provides one shared object for application settings. The typed properties each read and write
 * one entry in a static SettingsKeeper that uses the XML manager, and all their keys share one
 * prefix. The autostart property goes through AutostartHelper instead of the store. The two
 * methods query or remove a named job through ScheduleTask, and they report any failure as false.
 */
using Obrotia.CryptBox.Framework.Helper;
using AbSettingsKeeper;
using System.Windows.Forms;
using AbScheduler;

namespace Obrotia.CryptBox.Framework
{
    public class ApplicationSettings
    {
        /// <summary>
        /// Created once by the static initializer. With the private constructor, Instance is the
        /// only way to reach these properties.
        /// </summary>
        private static ApplicationSettings appSettings = new ApplicationSettings();

        /// <summary>
        /// The instance properties and the static SettingsKeeper accessor all use this one object,
        /// so other code that goes through the accessor works on the same entries.
        /// </summary>
        private static SettingsKeeper settingsKeeper =
            new SettingsKeeper(AbSettingsKeeper.Managers.ManagerType.XML, "CryptBox", true);

        private ApplicationSettings() { }

        public static ApplicationSettings Instance
        {
            get
            {
                return appSettings;
            }
        }

        public static SettingsKeeper SettingsKeeper
        {
            get
            {
                return settingsKeeper;
            }
        }

        public int ShredderAlgorithm
        {
            // 7 is the default value handed to GetValue, and the number is returned unchanged.
            get { return settingsKeeper.GetValue("CryptBox.ShredderAlgorithm", 7); }
            set { settingsKeeper.SetEntry("CryptBox.ShredderAlgorithm", value); }
        }

        public bool ShowStartCenter
        {
            get { return settingsKeeper.GetValue("CryptBox.ShowStartCenter", true); }
            set { settingsKeeper.SetEntry("CryptBox.ShowStartCenter", value); }
        }

        public bool ShowStartCenterFirstTime
        {
            get { return settingsKeeper.GetValue("CryptBox.ShowStartCenterFirstTime", true); }
            set { settingsKeeper.SetEntry("CryptBox.ShowStartCenterFirstTime", value); }
        }

        public bool ShowShredderInfo
        {
            get
            {
                return settingsKeeper.GetValue("CryptBox.ShowShredderInfo", true);
            }
            set { settingsKeeper.SetEntry("CryptBox.ShowShredderInfo", value); }
        }

        public bool SystemEncryptionRestartNeeded
        {
            get
            {
                return settingsKeeper.GetValue("CryptBox.SystemEncryptionRestartNeeded",
                                               false);
            }
            set
            {
                settingsKeeper.SetEntry("CryptBox.SystemEncryptionRestartNeeded", value);
            }
        }

        public string DriverVersion
        {
            get
            {
                // The (string)null cast picks the string overload of GetValue, so the default is
                // null rather than an empty string.
                return settingsKeeper.GetValue("CryptBox.DriverVersion", (string)null);
            }
            set { settingsKeeper.SetEntry("CryptBox.DriverVersion", value); }
        }

        public int SharewareStartShownOn
        {
            get
            {
                return settingsKeeper.GetValue("CryptBox.SharewareStartShownOn", 0);
            }
            set { settingsKeeper.SetEntry("CryptBox.SharewareStartShownOn", value); }
        }

        public bool CryptBoxAutostart
        {
            get
            {
                // Any exception while checking the registration is reported as not registered.
                try
                {
                    return AutostartHelper.IsRegisteredForAutostart();
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                AutostartHelper.RegisterForAutostart(value, Application.ExecutablePath);
            }
        }


        /// <summary>
        /// Gives false both when no job with this name is scheduled and when the scheduler query
        /// throws.
        /// </summary>
        public bool IsCryptBoxTaskPlanningSet()
        {
            bool ret = false;
            try
            {
                ret = ScheduleTask.StaticJobIsScheduled("CryptBox");
            }
            catch
            {

            }
            return ret;
        }

        /// <summary>
        /// Gives true only when the removal finishes without an exception; a failure is swallowed
        /// and reported as false.
        /// </summary>
        public bool RemoveCryptBoxTaskPlanning()
        {
            try
            {
                ScheduleTask.RemoveJobFromScheduler("CryptBox");
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
