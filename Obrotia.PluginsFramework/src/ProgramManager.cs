/*
 * Static helpers for the program's registration, trial period, version text, price display and
 * opening web links. Trial state comes from two install dates: one in the application settings and
 * one stored as ticks in the registry. TestExpired compares the time elapsed since each date
 * against Constants.testVersionUsableFor, and InitAutoCheck bypasses that check for three product
 * values. Each registration call builds a new LiteRegistrationManager from the current language,
 * settings keeper and affiliate. Price and currency choices follow the current thread culture and
 * the selected language.
 */
using System;

using AbSettingsKeeper;
using AbFlexTrans;
using System.Threading;
using System.Windows.Forms;
using AbLiteRegistration;
using System.Globalization;
using Microsoft.Win32;
using System.Diagnostics;

namespace Obrotia.PluginsFramework
{
    public static class ProgramManager
    {
        public static bool IsRegistered()
        {
            // A new manager is built on each call, so the result reflects the current settings and
            // language.
            LiteRegistrationManager m_Registration = new LiteRegistrationManager(LanguageManager.Instance.Language, ApplicationSettings.SettingsKeeper, Obrotia.Info.CheckInitAuto.affiliate, "WashAndGo");
            return m_Registration.IsRegistered();
        }

        public static bool Register()
        {
            LiteRegistrationDefaultGUI.ShowRegistrationDialogIfNecessary(LanguageManager.Instance.Language, ApplicationSettings.SettingsKeeper, Obrotia.Info.CheckInitAuto.affiliate, "WashAndGo", false);
            // The dialog appears only when ShowRegistrationDialogIfNecessary decides it is needed;
            // either way, the return value comes from a fresh IsRegistered check.
            return IsRegistered();
        }

        public static DateTime? GetLastSuccessfulUpdateDate()
        {
            SettingEntry setting = ApplicationSettings.SettingsKeeper.GetEntry("WashAndGo.lastSuccessfulUpdate");
            // Returns null when the setting is missing; otherwise returns the entry's DateValue,
            // which can itself be null.
            return setting == null ? null : setting.DateValue;
        }

        public static string GetProgramVersion()
        {
            // en-US fixes '.' as the decimal separator, whatever the user's culture is.
            CultureInfo eng = new CultureInfo("en-US", false);
            NumberFormatInfo p = eng.NumberFormat;
            // The format has two decimal digits with a literal dot between them, so a value of
            // 3.21 formats as "03.2.1".
            return Constants.majorVersion.ToString("00.0'.'0", p);
        }

        public static string GetMinorVersion()
        {
            CultureInfo eng = new CultureInfo("en-US", false);
            NumberFormatInfo p = eng.NumberFormat;
            // Uses one decimal place, so 2 gives "2.0".
            return Constants.minorVersion.ToString("0.0", p);
        }

        public static bool IsJetDogHidden()
        {
            SettingEntry setting = ApplicationSettings.SettingsKeeper.GetEntry("WashAndGo.HideJetDog");
            // Only the exact text "1" counts; a missing entry or any other value means not hidden.
            if ((setting != null) && (setting.Value == "1"))
            {
                return true;
            }
            return false;
        }

        public static bool TestExpired()
        {
            // For the three product values accepted by InitAutoCheck, the trial never expires.
            if (InitAutoCheck())
                return false;
            TimeSpan testTime = Constants.testVersionUsableFor;

            // Either date being older than the allowed span is enough. The registry check is only
            // reached when the settings check passes.
            if (ProgramIsInstalledFor(ApplicationSettings.SettingsKeeper) > testTime)
            {
                // Trial time expired
                return true;
            }
            if (ProgramIsInstalledForReg() > testTime)
            {
                // Trial time expired
                return true;
            }
            return false;
        }

        public static TimeSpan ProgramIsInstalledFor(SettingsKeeper settingsKeeper)
        {
            DateTime installedOn = ProgramIsInstalledOn(settingsKeeper);
            DateTime now = DateTime.Now;
            TimeSpan time = now.Subtract(installedOn);
            return time;
        }

        public static DateTime ProgramIsInstalledOn(SettingsKeeper settingsKeeper)
        {
            // With no stored date, now is returned, so the elapsed time is about zero and the
            // trial looks freshly started.
            DateTime d = DateTime.Now;
            SettingEntry value = settingsKeeper.GetEntry("WashAndGo.IsInstalled11");

            if ((value != null) && value.DateValue != null)
            {
                // has already been initialized
                d = value.DateValue.Value;
            }

            // Manipulation when installation date is one or more days in the future!?
            if (DateTime.Now.Subtract(d) < TimeSpan.FromDays(-1) && !InitAutoCheck())
            {
                // Reached when the stored date lies more than a day ahead of now and InitAutoCheck
                // is false. For example, a date three days ahead gives -3 days, which is less than
                // -1 day. The date is still returned after the message.
                MessageBox.Show("Manipulation detected!");
            }

            return d;
        }

        public static TimeSpan ProgramIsInstalledForReg()
        {
            DateTime? installedOn = GetRegistryInstallDate();
            // No registry date means zero elapsed time, which never exceeds the trial span.
            if (installedOn == null)
                return TimeSpan.FromDays(0);
            
            DateTime now = DateTime.Now;
            TimeSpan time = now.Subtract(installedOn.Value);
            return time;
        }

        public static DateTime? GetRegistryInstallDate()
        {
            DateTime? result = null;
            object o = null;
            RegistryKey RK = null;
            try
            {
                RK = Microsoft.Win32.Registry.LocalMachine;

                RK = RK.OpenSubKey("SOFTWARE\\FlexADot");
                if (RK != null)
                {
                    o = RK.GetValue("IsInstalled11");
                }
            }
            catch
            {
            }
            // Only a QWord value, read back as Int64 ticks just as SetRegistryInstallDate writes
            // it, is accepted. A missing key, any other value type or a read error gives null.
            if (o is Int64)
            {
                result = new DateTime((Int64)o);
            }
            return result;
        }

        public static void SetRegistryInstallDate()
        {
            if (!Constants.RegistryBlocked)
            {
                try
                {
                    // Stores DateTime.Now.Ticks as a QWord under the HKLM key that
                    // GetRegistryInstallDate reads. A failed write, for example without write
                    // access to HKLM, is ignored.
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\FlexADot", "IsInstalled11", DateTime.Now.Ticks, RegistryValueKind.QWord);
                }
                catch
                {
                }
            }
        }

        public static bool CurrencyIsDollar(LanguageInfo language)
        {
            bool isDollar = false;
            // German always means not dollar. Otherwise the result is an exact ordinal match of
            // the current thread culture's currency symbol against "$".
            if (!IsGerman(language))
            {
                String Currency = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol;
                if (Currency.Equals("$", StringComparison.Ordinal))
                {
                    isDollar = true;
                }
            }
            return isDollar;
        }

        public static String PriceFull(LanguageInfo language, SettingsKeeper sk)
        {
            String result;
            String settingEntry = "WashAndGo.PriceFull";
            // The dollar price lives under the same key with a "Dollar" suffix.
            if (CurrencyIsDollar(language))
            {
                settingEntry += "Dollar";
            }
            SettingEntry price = sk.GetEntry(settingEntry);

            if (price != null)
                result = price.Value;
            else {
                // These are the fallbacks when the setting is missing: a non-German user whose
                // culture uses "$" sees "39,95 $", and everyone else sees "29,95 €".
                if (CurrencyIsDollar(language))
                    result = "39,95 $";
                else
                    result = "29,95 €";
            }
            return result;
        }

        public static String GetBuyURL()
        {
            String result = LanguageManager.Instance.GetTranslation("UpgradeForm.BuyOnline");
            if (!String.IsNullOrEmpty(Obrotia.Info.CheckInitAuto.affiliate))
            {
                // "&tk=" plus the affiliate is appended only when an affiliate is set.
                result += "&tk=" + Obrotia.Info.CheckInitAuto.affiliate;
            }
            return result;
        }

        public static bool IsGerman(LanguageInfo language)
        {
            // Compares the LanguageManager's current language name with the exact text "German
            // [de]".
            if (LanguageManager.Instance.Language.LanguageName.CompareTo("German [de]") == 0)
                return true;
            else
                return false;
        }

        private static String GetDefaultBrowserPath()
        {
            try
            {
                string key = @"htmlfile\shell\open\command";
                RegistryKey registryKey = Registry.ClassesRoot.OpenSubKey(key, false);
                // Takes the text between the first pair of double quotes in the command; for
                // example, "C:\Apps\b.exe" "%1" yields C:\Apps\b.exe. A missing key or an unquoted
                // command throws here, and the method returns null.
                return ((string)registryKey.GetValue(null, null)).Split(new Char[]{'"'})[1];
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static void OpenURL(string url)
        {
            try
            {
                String browserPath = GetDefaultBrowserPath();
                if (browserPath != null && browserPath.Length > 0)
                {
                    // The URL is passed to the browser as its argument.
                    Process.Start(browserPath, url);
                }
                else
                {
                    // Without a browser path, the shell opens the URL with its registered handler.
                    Process.Start(url);
                }
            }
            catch (Exception)
            {
                // A failed launch is retried through the shell, and an exception from this retry
                // reaches the caller.
                Process.Start(url);
            }
        }

        public static bool InitAutoCheck()
        {
            bool result = false;
            // Returns true only for these three ApplicationProduct values. For them, TestExpired
            // never reports expiry and the future-date warning is skipped.
            if ((Obrotia.Info.CheckInitAuto.checkInitAuto == Obrotia.Info.CheckInitAuto.ApplicationProduct.WashAndGo)
                || (Obrotia.Info.CheckInitAuto.checkInitAuto == Obrotia.Info.CheckInitAuto.ApplicationProduct.WashAndGo2016)
                || (Obrotia.Info.CheckInitAuto.checkInitAuto == Obrotia.Info.CheckInitAuto.ApplicationProduct.PelrevoCleaningEssentials))
            {
                result = true;
            }
            return result;
        }

        public static bool RegistrationFreeTimeExpired(SettingsKeeper settingsKeeper)
        {
            bool result = false;

            // Uses only the install date from the settings, not the registry one, and compares it
            // against Constants.testVersionUsableWithoutRegistrationFor.
            if (ProgramIsInstalledFor(settingsKeeper) > Constants.testVersionUsableWithoutRegistrationFor)
            {
                result = true;
            }

            return result;
        }
               
    }
}
