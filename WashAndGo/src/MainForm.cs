/*
 * Hosts the main window, which loads plugin descriptions from DLLs at start-up and swaps the start
 * page or a plugin's page into one content panel. Cleaning runs start from the start page or a
 * plugin page and pass through RunCleaner, AnalyzeCompleted and CleanCompleted in that order, one
 * Cleaner at a time: analyze, let the user review, clean, then save a report and the last-scan
 * date. The cleaner field marks a run in progress, and EndRun clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AbFlexTrans;
using AbScheduler;
using DevExpress.XtraEditors;
using Obrotia.Logging;
using Obrotia.PluginsFramework;
using Action = Obrotia.PluginsFramework.Action;

namespace Obrotia.WashAndGo
{
    /// <summary>
    /// The main window: the start page (ApplicationCenter) or one plugin's page, and the cleaning runs
    /// they ask for: analyze, review of the results, clean with backup, report.
    /// </summary>
    public class MainForm : XtraForm
    {
        private readonly List<IPluginDescription> pluginDescriptions = new List<IPluginDescription>();
        private readonly ApplicationCenter applicationCenter = new ApplicationCenter();
        private readonly Panel pnlContent = new Panel();
        private readonly ToolStripStatusLabel lblStatus = new ToolStripStatusLabel();
        /// <summary>
        /// Non-null only while a run is in progress; RunCleaner ignores calls while it is set, and
        /// EndRun resets it.
        /// </summary>
        private Cleaner cleaner;
        /// <summary>
        /// Shared by the run's steps; analysis and cleaning each replace every plugin's ScanResults
        /// with their own results.
        /// </summary>
        private List<PluginToScan> pluginsToScan;
        private string reportName;
        private string lastScannedKey;
        private DateTime runStarted;

        public MainForm()
        {
            Text = StringConstants.ApplicationTitle;
            Size = new System.Drawing.Size(900, 680);

            ToolStrip tsNavigation = new ToolStrip();
            tsNavigation.Items.Add(LanguageManager.Instance.GetTranslation("MainForm.StartPage", "EasyClean Status"), null, delegate { ShowStartPage(); });
            tsNavigation.Items.Add(LanguageManager.Instance.GetTranslation("MainForm.Options", "Options"), null, delegate { ShowOptions(); });
            StatusStrip ssStatus = new StatusStrip();
            ssStatus.Items.Add(lblStatus);
            pnlContent.Dock = DockStyle.Fill;
            Controls.Add(pnlContent);
            Controls.Add(tsNavigation);
            Controls.Add(ssStatus);

            LoadPluginDescriptions(EnvironmentHelper.ExecutablePath);
            applicationCenter.DisplayPlugin += DisplayPlugin;
            applicationCenter.InvokeTask += InvokeTask;
            applicationCenter.InvokeEasyClean += delegate { InvokeTask(0); };
            ShowStartPage();
        }

        /// <summary>
        /// One instance of each public, non-abstract IPluginDescription in the Obrotia.Plugins.*.dll files
        /// of the folder, leaving out those disabled on this Windows version.
        /// </summary>
        private void LoadPluginDescriptions(string folder)
        {
            Obrotia.PluginsFramework.Helpers.WindowsVersion system;
            // The running Windows version is matched to WindowsVersion by its name; a name with no
            // matching member becomes None.
            if (!Enum.TryParse(SysInfoHelper.SystemVersion.ToString(), out system))
                system = Obrotia.PluginsFramework.Helpers.WindowsVersion.None;
            string[] files = Directory.GetFiles(folder, "Obrotia.Plugins.*.dll");
            // Sorting by file name gives a fixed load order, and so a fixed order of plugins and
            // of their tabs.
            Array.Sort(files);
            foreach (string file in files)
            {
                try
                {
                    foreach (Type type in Assembly.LoadFrom(file).GetExportedTypes())
                    {
                        // Only concrete types with a public parameterless constructor can be
                        // created by Activator.CreateInstance below.
                        if (type.IsAbstract || !typeof(IPluginDescription).IsAssignableFrom(type) || type.GetConstructor(Type.EmptyTypes) == null)
                            continue;
                        IPluginDescription description = (IPluginDescription)Activator.CreateInstance(type);
                        // A plugin is skipped when its DisableOnWindowsVersions shares any flag
                        // with the current version.
                        if ((description.DisableOnWindowsVersions & system) == 0)
                            AddPluginDescription(description);
                    }
                }
                catch (Exception ex)
                {
                    // A file that fails to load is logged and skipped; descriptions already added
                    // from it before the failure stay in the list.
                    Logger.LogError("MainForm.LoadPluginDescriptions(" + file + ")", ex.Message, ex.StackTrace);
                }
            }
        }

        public void AddPluginDescription(IPluginDescription description)
        {
            pluginDescriptions.Add(description);
            if (description.PluginControl != null)
                description.PluginControl.PluginCleanerInvoked += PluginCleanerInvoked;
            applicationCenter.RefreshPluginDescriptions(pluginDescriptions);
        }

        private void ShowPage(Control page)
        {
            // Clear removes the previous page without disposing it, so the start page and plugin
            // pages can be shown again.
            pnlContent.Controls.Clear();
            page.Dock = DockStyle.Fill;
            pnlContent.Controls.Add(page);
        }

        public void ShowStartPage()
        {
            applicationCenter.RefreshData();
            ShowPage(applicationCenter);
        }

        public void DisplayPlugin(string pluginID)
        {
            IPluginDescription description = pluginDescriptions.Find(d => d.PluginID == pluginID);
            if (description == null || description.PluginControl == null)
                return;
            ShowPage(description.PluginControl);
            description.PluginControl.RefreshData();
        }

        /// <summary>
        /// 0: EasyClean now; 1: schedule EasyClean; 2: set up EasyClean.
        /// </summary>
        public void InvokeTask(int task)
        {
            switch (task)
            {
                case 0:
                    RunCleaner(pluginDescriptions.FindAll(d => d.IsEasyClean), "EasyClean");
                    break;
                case 1:
                    // DateTime.Today.AddDays(1) is midnight at the start of tomorrow, so a call at
                    // any time of day schedules the job for 00:00 the next day.
                    ScheduleTask.AddJobToScheduler("WashAndGo EasyClean", "\"" + Application.ExecutablePath + "\"", DateTime.Today.AddDays(1));
                    ApplicationSettings.Instance.NextPlannedEasyCleanRun = DateTime.Today.AddDays(1);
                    applicationCenter.RefreshData();
                    break;
                case 2:
                    // The flag is set only when the dialog ends with OK; Cancel leaves it
                    // unchanged.
                    if (EasyCleanSetupForm.Configure(this, pluginDescriptions.FindAll(d => d.IsEasyClean)))
                        ApplicationSettings.Instance.EasyWizardConfigured = true;
                    break;
            }
        }

        private void PluginCleanerInvoked(string pluginID)
        {
            IPluginDescription description = pluginDescriptions.Find(d => d.PluginID == pluginID);
            if (description != null)
                RunCleaner(new List<IPluginDescription> { description }, description.PluginKeyNames);
        }

        /// <summary>
        /// Analyzes the plugins; the results are reviewed, then cleaned with a backup where the settings
        /// ask for one, and a report is saved. keyName names the setting "keyName.LastScannedTime".
        /// </summary>
        public void RunCleaner(List<IPluginDescription> descriptions, string keyName)
        {
            // A second request, such as a plugin page's clean while EasyClean is analyzing, is
            // dropped rather than queued.
            if (cleaner != null)
                return;
            pluginsToScan = new List<PluginToScan>();
            foreach (IPluginDescription d in descriptions)
            {
                CleaningProcessorInfo cleaningInfo = d.CleaningInfo;
                pluginsToScan.Add(new PluginToScan(d.PluginID, d.PluginCompleteName, d.PluginDescription, d.PluginImage,
                    d.LastSuccessfulRunDate, cleaningInfo, d.CleansDiskFiles, d.PluginKeyNames));
            }
            // One plugin names the report after itself; several, as in EasyClean, take keyName.
            reportName = descriptions.Count == 1 ? descriptions[0].PluginCompleteName : keyName;
            // For task 0 this is "EasyClean.LastScannedTime"; it is written only after a
            // successful clean.
            lastScannedKey = keyName + ".LastScannedTime";
            runStarted = DateTime.Now;
            string backupFolder = Path.Combine(Constants.BackupFolderName, BackupHelper.GetUniqueName(Constants.BackupFolderName));
            cleaner = new Cleaner(pluginsToScan, ApplicationSettings.Instance.PerformBackup, backupFolder);
            cleaner.ProgressChanged += delegate(object s, ProgressChangedEventArgs e) { lblStatus.Text = e.UserState as string; };
            cleaner.RunCleanerCompleted += AnalyzeCompleted;
            // Only analysis starts here; cleaning starts in AnalyzeCompleted once the user has
            // approved the results.
            cleaner.RunCleaner(Action.Analyze);
        }

        private void AnalyzeCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Unhooked first, so the clean step's completion reaches CleanCompleted alone and not
            // this handler again.
            cleaner.RunCleanerCompleted -= AnalyzeCompleted;
            // A failed or cancelled analysis counts as no results, which ends the run without a
            // review.
            List<ScanResult> results = (e.Error == null && !e.Cancelled ? e.Result as List<ScanResult> : null) ?? new List<ScanResult>();
            foreach (PluginToScan plugin in pluginsToScan)
                plugin.ScanResults = results.FindAll(r => r.PluginID == plugin.PluginID);
            // The run also ends when the user declines in the review; nothing is cleaned then.
            if (results.Count == 0 || !ScanResultsForm.Review(pluginsToScan))
            {
                EndRun();
                return;
            }
            cleaner.RunCleanerCompleted += CleanCompleted;
            cleaner.RunCleaner(Action.Clean);
        }

        private void CleanCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            cleaner.RunCleanerCompleted -= CleanCompleted;
            try
            {
                // The report and last-scan date are written only after a clean that neither failed
                // nor was cancelled.
                if (e.Error == null && !e.Cancelled)
                {
                    List<ScanResult> cleaned = e.Result as List<ScanResult> ?? new List<ScanResult>();
                    foreach (PluginToScan plugin in pluginsToScan)
                        plugin.ScanResults = cleaned.FindAll(r => r.PluginID == plugin.PluginID);
                    DriveInfo drive = new DriveInfo(Path.GetPathRoot(Constants.ReportsFolderName));
                    // Sizes are reported in binary gigabytes: 53,687,091,200 free bytes give 50.0.
                    const double GB = 1024.0 * 1024 * 1024;
                    Directory.CreateDirectory(Constants.ReportsFolderName);
                    // The duration is formatted as hours, minutes and seconds, so 90 seconds give
                    // 00:01:30. The GUID file name keeps reports from overwriting each other.
                    new Report(reportName, DateTime.Now, drive.AvailableFreeSpace / GB, (drive.TotalSize - drive.AvailableFreeSpace) / GB,
                        pluginsToScan, (DateTime.Now - runStarted).ToString(@"hh\:mm\:ss"))
                        .SaveAsXML(Path.Combine(Constants.ReportsFolderName, Guid.NewGuid() + ".wngr"));
                    ReportsReader.DeleteLastReportIfLargerThan100();
                    // Written last, so the date is stored only when the report was saved without
                    // an exception.
                    ApplicationSettings.SettingsKeeper.SetEntry(lastScannedKey, DateTime.Now);
                }
            }
            catch (Exception ex)
            {
                Logger.LogError("MainForm.CleanCompleted", ex.Message, ex.StackTrace);
            }
            // Reached after success, failure and exceptions alike, so a failed report never blocks
            // the next run.
            EndRun();
        }

        private void EndRun()
        {
            cleaner = null;
            lblStatus.Text = string.Empty;
            // The start page is refreshed so its task status can reflect a newly stored last-scan
            // date.
            applicationCenter.RefreshData();
        }

        public void ShowOptions()
        {
            using (OptionsForm options = new OptionsForm(pluginDescriptions))
                options.ShowDialog(this);
        }
    }
}
