// Stand-in for the maker's AbBugReporter library (can't be had): it can't send a report, so it shows the error.
using System;
using System.Windows.Forms;
using AbCommons.Enums;
using AbFlexTrans;
using AbSettingsKeeper;

namespace AbBugReporter
{
    public class BugReportManager
    {
        private readonly string application;

        public BugReportManager(string application, float version, LicenseTypeEnum licenseType, LanguageInfo language, SettingsKeeper settings, bool silent, bool showDialog)
        {
            this.application = application;
        }

        public void Show(Exception exception)
        {
            Console.Error.WriteLine(exception);
            MessageBox.Show(exception.Message, application, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
