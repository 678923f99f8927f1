using System;
using AbSettingsKeeper;
using AbCommons;
using System.Windows.Forms;
using AbMessages;
using AbFlexTrans;
using Obrotia.Logging;
using AbLiteRegistration;
using Obrotia.Info;
using System.Globalization;
using System.Threading;
using AbProcessManager;


namespace Obrotia.CryptBox.Framework
{
    public static class ProgramManager
    {
        /// <summary>
        /// Checks if evil programs are running and warns if, so.
        /// </summary>
        public static bool WarnIfEvilProgramsAreRunning()
        {
            // This stops at the first running name, so the order of Constants.evilPrograms decides
            // which one the warning shows. It only warns; stopping anything is up to the caller.
            bool containsEvilPrograms = false;
            string evilname = null;

            foreach (string programName in Constants.evilPrograms)
            {
                if (ProcessChecker.IsActive(programName))
                {
                    containsEvilPrograms = true;
                    evilname = programName;
                    break;
                }
            }

            if (containsEvilPrograms)
                MessageBox.Show(LanguageManager.Instance.Language.GetEntry("CryptBox.EvilProgramsWarning", evilname));

            return containsEvilPrograms;
        }

        /// <summary>
        /// Check if is registeres
        /// </summary>
        /// <returns>True, if registered</returns>
        public static bool IsRegistered()
        {


            // The license check is tied to the product name "CryptBox" and the current affiliate
            // key.
            LiteRegistrationManager licMgr = new LiteRegistrationManager(LanguageManager.Instance.Language, ApplicationSettings.SettingsKeeper, GetAffiliate(), "CryptBox");
            return licMgr.IsRegistered(true, null, true);
        }

        /// <summary>
        /// Does the reg dialog
        /// </summary>
        /// <returns>True, if registered</returns>
        public static bool Register()
        {

            // The dialog appears only when needed. The check is then repeated so the return value
            // reflects what happened in the dialog.
            AbLiteRegistration.LiteRegistrationDefaultGUI.ShowRegistrationDialogIfNecessary(LanguageManager.Instance.Language, ApplicationSettings.SettingsKeeper, GetAffiliate(), "CryptBox", true, true, null, true, null);
            return IsRegistered();
        }

        /// <summary>
        /// Checks if the current month lies between April and September.
        /// </summary>
        /// <returns>True, if it is summer time</returns>
        public static bool IsSummerTime()
        {
            DateTime today = DateTime.Now;

            // Months 4 to 9 inclusive count as summer.
            if(today.Month >= 4 && DateTime.Now.Month <= 9)
                return true;
            return false;
        }


        /// <summary>
        /// Returns the date of the last successful update. Returns null, if there was no such update.
        /// </summary>
        public static DateTime? GetLastSuccessfulUpdateDate()
        {
             SettingEntry e = ApplicationSettings.SettingsKeeper.GetEntry("CryptBox.lastSuccessfulUpdate");
             // DateValue is nullable, so null can also come back when the entry exists.
             if (e == null)
                 return null;
             else
                 return e.DateValue;
        }

        /// <summary>
        /// Returns the program version as string.
        /// </summary>
        /// <returns>The program version as string.</returns>
        public static string GetProgramVersion()
        {
            // en-US keeps '.' as the decimal separator in every UI culture. The quoted dot is
            // literal, so 4.12 formats as "4.1.2".
            NumberFormatInfo numberFormat = new CultureInfo("en-US", false).NumberFormat;
            return Constants.majorVersion.ToString("0.0'.'0", numberFormat);
        }

        /// <summary>
        /// Returns minor version.
        /// </summary>
        public static string GetMinorVersion()
        {
            NumberFormatInfo numberFormat = new CultureInfo("en-US", false).NumberFormat;
            // This keeps one decimal, so 3.47 formats as "3.5".
            return Constants.minorVersion.ToString("0.0", numberFormat);
        }

        /// <summary>
        /// Returns since when the program is installed.
        /// </summary>
        /// <param name="settingsKeeper"></param>
        /// <returns>The since when the program is installed.</returns>
        public static TimeSpan ProgramIsInstalledFor(SettingsKeeper settingsKeeper)
        {
            // The span is zero when no install date is stored. It is negative if the stored date
            // lies in the future.
            DateTime installDate = ProgramIsInstalledOn(settingsKeeper);
            DateTime now = DateTime.Now;
            TimeSpan ts = now.Subtract(installDate);

            return ts;
        }

        /// <summary>
        /// Returns since when the program is installed.
        /// </summary>
        /// <param name="settingsKeeper"></param>
        /// <returns>The date, when CryptBox was installed first.</returns>
        public static DateTime ProgramIsInstalledOn(SettingsKeeper settingsKeeper)
        {
            // With no stored date, the install date falls back to now.
            DateTime installed = DateTime.Now;
            SettingEntry installEntry = settingsKeeper.GetEntry("CryptBox.IsInstalled");
            if (installEntry != null && installEntry.DateValue != null)
                installed = installEntry.DateValue.Value;

            //Check for time manipulation. If so, break program.
            if(DateTime.Now.Subtract(installed) < TimeSpan.FromDays(-1) && !CheckInitAuto() )
            {
                Logger.LogError("Manipulation Detected", "", "");
                // Application.Exit returns to the caller, so the date is still returned and code
                // keeps running until the message loops end.
                Application.Exit();
            }
            return installed;
        }

        /// <summary>
        /// Returns true, if the current culture uses the dollar sign as currency.
        /// </summary>
        /// <returns></returns>
        public static bool CurrencyIsDollar(LanguageInfo language)
        {
            // A German UI language always yields false. Otherwise the thread culture's currency
            // symbol must be exactly "$".
            bool ret = false;
            if (!IsGerman(language))
            {
                string curSymbol = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol;
                if (curSymbol.Equals("$", StringComparison.Ordinal))
                    ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Returns the full price.
        /// </summary>
        /// <param name="sk"></param>
        /// <returns></returns>
        public static string CurrentPrice(LanguageInfo language, SettingsKeeper sk)
        {
          return PriceFull(language, sk);
        }

       
        /// <summary>
        /// Returns the Price of the Full product
        /// </summary>
        public static string PriceFull(LanguageInfo language, SettingsKeeper sk)
        {
            // The setting key becomes "CryptBox.PriceFullDollar" for dollar cultures. A stored
            // value always wins over the fallback text.
            string ret;
            string key = "CryptBox.PriceFull";
            if (CurrencyIsDollar(language))
            {
                key += "Dollar";
            }
                SettingEntry se = sk.GetEntry(key);
                if (se != null)
                    ret = se.Value;
                else
                    if (CurrencyIsDollar(language))
                        ret = "29,95 $";
                    else
                        ret = "29,95 €";
                return ret;
        }

        /// <summary>
        /// Returns the Price of the upgrade
        /// </summary>
        public static string LiteUpgradePrice(LanguageInfo language, SettingsKeeper sk)
        {
            // The key is "CryptBox.PriceDiscount" or "CryptBox.PriceDiscountDollar". The fallback
            // text is used only when no setting exists.
            string ret;
            string key = "CryptBox.PriceDiscount";
            if (CurrencyIsDollar(language))
            {
                key += "Dollar";
            }
            SettingEntry se = sk.GetEntry(key);
            if (se != null)
                ret = se.Value;
            else
                if (CurrencyIsDollar(language))
                    ret = "19,95 $";
                else
                    ret = "19,95 €";
            return ret;
        }

        /// <summary>
        /// Returns the URl of the page where to buy the product
        /// </summary>
        public static string GetBuyURL()
        {
            // The affiliate is appended with '&', so the translated URL must already contain a
            // query string.
            string buyURL = LanguageManager.Instance.GetTranslation("BuyURL");

            if (!string.IsNullOrEmpty(GetAffiliate()))
            {
                buyURL += "&tk=" + GetAffiliate();
            }
            return buyURL;
        }

        /// <summary>
        /// Returns the URL of the registration page
        /// </summary>
        public static string GetLiteUpgradeURL()
        {
            string upgradeURL = LanguageManager.Instance.GetTranslation("LiteUpgradeURL");

            if (!string.IsNullOrEmpty(GetAffiliate()))
            {
                upgradeURL += "&tk=" + GetAffiliate();
            }
            return upgradeURL;
        }

        public static bool IsGerman(LanguageInfo language)
        {
            if (LanguageManager.Instance.Language.LanguageName.CompareTo("German [de]") == 0)
                return true;
            else
                return false;

        }


        /// <summary>
        /// This is true only for the OEM, FreeBefore2011 and Domain editions. It exempts them from
        /// the clock check in ProgramIsInstalledOn.
        /// </summary>
        public static bool CheckInitAuto()
        {
            bool value = false;
            if (Obrotia.Info.CheckInitAuto.checkInitAuto == EditionOption.OEM ||
                Obrotia.Info.CheckInitAuto.checkInitAuto == EditionOption.FreeBefore2011 ||
                Obrotia.Info.CheckInitAuto.checkInitAuto == EditionOption.Domain)
            {
                value = true;
            }
            return value;
        }

        /// <summary>
        /// Gets the affiliate key of the current user. Returns an empty string, if no affilate key is available.
        /// </summary>
        /// <returns></returns>
        public static string GetAffiliate()
        {
            // A non-empty OverwriteAffiliate setting replaces the built-in key. Every call writes
            // a log line, and the URL helpers call this twice.
            string affiliate = Obrotia.Info.CheckInitAuto.affiliate;
            if (!string.IsNullOrEmpty(Properties.Settings.Default.OverwriteAffiliate))
            {
                affiliate = Properties.Settings.Default.OverwriteAffiliate;
            }

            Logger.LogInfo("Affiliate: " + affiliate);
            return affiliate;
        }

        public static bool ShowSelsaLioLogo()
        {
            // Only the exact, case-sensitive text "Yes" enables this.
            return Properties.Settings.Default.ShowSelsaLioLogo == "Yes";
        }

    }
}
