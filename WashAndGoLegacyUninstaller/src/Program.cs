/*
 * Entry point that checks for an old installation and, only if one is found, asks in English or
 * German whether to remove it. Answering Yes runs the legacy uninstall, and any exception in this
 * flow is caught and discarded.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Threading;

namespace WashAndGoLegacyUninstaller
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                LegacyHandler handler = new LegacyHandler();
                AbstractMessageHandler msgResources = new MessageHandlerEN();
                if (handler.IsOldVersionInstalled())
                {
                    // The two-letter code covers every German locale, such as de-AT, so all of
                    // them select German, while all other languages keep English.
                    if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower().Equals("de"))
                    {
                        msgResources = new MessageHandlerDE();
                    }
                    DialogResult msgResult = MessageBox.Show(msgResources.getMessage(), msgResources.getTitle(), MessageBoxButtons.YesNo);
                    if (msgResult.Equals(DialogResult.Yes))
                    {
                        handler.UninstallOldVersion();
                    }
                }
            }
            catch (Exception ex)
            {
                // No need to do antyhing, however do not reoport to msoft.
            }
        }        
    }
}
