/*
 * Drives the cleaning program's main window and its plugins through their real controls: plugin
 * loading and page moves, the Extra Temp Folders analyse, review and clean run with its saved
 * report, the EasyClean picture, schedule and setup, the options dialog, and the trial check at
 * start. NewMainForm loads the plugins found beside the main assembly and shows the window.
 * CurrentPage, ClickToolbar and GoToPlugin move between pages, and AnalyzeAndReview answers the
 * results review through TestSupport.Answer and pumps until the window's cleaner field is cleared.
 * The tests share ApplicationSettings, the registry and the scheduler, and each sets the entries
 * it later reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AbScheduler;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Win32;
using Obrotia.Plugins.ApplicationTracesCleaner;
using Obrotia.Plugins.Backups;
using Obrotia.Plugins.DiskSpaceCleaner;
using Obrotia.Plugins.TempFolderCleaner;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.UI;
using Obrotia.WashAndGo;
using Xunit;

namespace Obrotia.Tests
{
    public class WashAndGoTests
    {
        /// <summary>
        /// The folder of the assembly that defines MainForm, which the plugin count below also
        /// scans for plugin DLLs.
        /// </summary>
        private static readonly string Bin = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);

        /// <summary>
        /// The main window with every plugin of bin/, shown. It looks for them beside the running program,
        /// which here is the test runner: bin/ is given instead.
        /// </summary>
        private static MainForm NewMainForm()
        {
            MainForm form = new MainForm();
            // The private loader is called by name with that folder before the window is shown.
            TestSupport.Call(form, "LoadPluginDescriptions", Bin);
            form.Show();
            return form;
        }

        internal static Control CurrentPage(MainForm form)
        {
            // The content panel holds one page at a time; Single throws if it holds none or
            // several.
            return TestSupport.Get<Panel>(form, "pnlContent").Controls.Cast<Control>().Single();
        }

        private static void ClickToolbar(MainForm form, string item)
        {
            // Every tool strip in the window is searched for the one item with that text; a
            // missing or repeated text throws.
            TestSupport.All(form).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Text == item).PerformClick();
        }

        /// <summary>
        /// On the start page's "View Details", picks the plugin in the list and clicks "Go to Plugin".
        /// </summary>
        internal static void GoToPlugin(MainForm form, string pluginCompleteName)
        {
            ApplicationCenter center = (ApplicationCenter)CurrentPage(form);
            TestSupport.Get<TabControl>(center, "tabMain").SelectedTab = TestSupport.Get<TabPage>(center, "tpDetails");
            GridView list = TestSupport.Get<GridView>(center, "grdViewPluginsLoaded");
            // The focused row is the index whose plugin carries that name; Single throws if none
            // or several match.
            list.FocusedRowHandle = Enumerable.Range(0, list.RowCount).Single(i => ((PluginToScan)list.GetRow(i)).PluginCompleteName == pluginCompleteName);
            TestSupport.Get<SimpleButton>(center, "btnGoToPlugin").PerformClick();
        }

        /// <summary>
        /// Clicks "Analyze Now!" on the Extra Temp Folders page and answers the review of the results with
        /// its button (Clean or Cancel), then waits until the run has ended.
        /// </summary>
        private static void AnalyzeAndReview(MainForm form, bool clean)
        {
            // The review is answered with its accept button to clean or its cancel button to drop
            // the results; the answering ends with the using block.
            using (TestSupport.Answer<ScanResultsForm>(review => (clean ? review.AcceptButton : review.CancelButton).PerformClick()))
            {
                TestSupport.Get<SimpleButton>(CurrentPage(form), "btnCleanNow").PerformClick();
                // The window's cleaner field is null again once the run is over; pumping stops
                // after 60 s either way.
                TestSupport.PumpUntil(() => TestSupport.Get(form, "cleaner") == null, 60);
            }
        }

        /// <summary>
        /// The saved report of the run that cleaned the folder.
        /// </summary>
        private static Report ReportOn(string folder)
        {
            // The one valid report with a scan result whose name starts with the folder path; each
            // test makes a fresh folder, so earlier reports do not match.
            return ReportsReader.GetValidReportFiles().Single(r => r.Plugins.Any(p => p.ScanResults.Any(s => s.Name.StartsWith(folder))));
        }

        [Fact]
        public void StartPageListsEveryPluginBesideItAndGoesToOne()
        {
            using (MainForm form = NewMainForm())
            {
                List<IPluginDescription> plugins = TestSupport.Get<List<IPluginDescription>>(form, "pluginDescriptions");
                // Assemblies are counted, not descriptions, so a DLL giving several plugins counts
                // once, and each Obrotia.Plugins.*.dll in bin/ must give at least one.
                Assert.Equal(Directory.GetFiles(Bin, "Obrotia.Plugins.*.dll").Length, plugins.Select(d => d.GetType().Assembly).Distinct().Count());
                Assert.All(plugins, d => Assert.NotNull(d.PluginControl));
                Assert.IsType<ApplicationCenter>(CurrentPage(form));

                GoToPlugin(form, "Clean Extra Temp Folders");

                Assert.IsType<TempFoldersCleaner>(CurrentPage(form));
                // The "EasyClean Status" toolbar item leads back to the start page.
                ClickToolbar(form, "EasyClean Status");
                Assert.IsType<ApplicationCenter>(CurrentPage(form));
            }
        }

        [Fact]
        public void PluginPageAnalyzesThenCleansWhatTheReviewLeavesAndSavesAReport()
        {
            string folder = TestSupport.NewFolder();
            // One 100-byte file, which the report's result sizes must add up to.
            TestSupport.NewFile(folder, "a.tmp", 100);
            // The folder the user picked on the page in an earlier session.
            ApplicationSettings.SettingsKeeper.SetEntry("TempFoldersCleaner.SelectedFolders", folder + "?1|");
            using (MainForm form = NewMainForm())
            {
                GoToPlugin(form, "Clean Extra Temp Folders");
                AnalyzeAndReview(form, true);

                // Accepting the review deletes the file, leaves a report named after the plugin
                // and stamps the last scan within the last minute.
                Assert.Empty(Directory.GetFiles(folder));
                Report report = ReportOn(folder);
                Assert.Equal("Clean Extra Temp Folders", report.ReportName);
                Assert.Equal(100, report.Plugins.Single().ScanResults.Sum(r => r.Size));
                Assert.True(DateTime.Now - ApplicationSettings.SettingsKeeper.GetEntry("ExtraTempFolders.LastScannedTime").DateValue < TimeSpan.FromMinutes(1));
            }
        }

        [Fact]
        public void ResultsNotConfirmedAreNotCleaned()
        {
            string folder = TestSupport.NewFolder();
            string file = TestSupport.NewFile(folder, "a.tmp", 10);
            ApplicationSettings.SettingsKeeper.SetEntry("TempFoldersCleaner.SelectedFolders", folder + "?1|");
            // With no stored entry ?. gives null, and the check below then expects null still.
            DateTime? lastScanned = ApplicationSettings.SettingsKeeper.GetEntry("ExtraTempFolders.LastScannedTime")?.DateValue;
            using (MainForm form = NewMainForm())
            {
                GoToPlugin(form, "Clean Extra Temp Folders");
                AnalyzeAndReview(form, false);

                Assert.True(File.Exists(file));
                // Cancelling keeps the file and leaves the last-scan time as it was.
                Assert.Equal(lastScanned, ApplicationSettings.SettingsKeeper.GetEntry("ExtraTempFolders.LastScannedTime")?.DateValue);
            }
        }

        [Fact]
        public void CleanNowPictureRunsTheEasyCleanPluginsOnly()
        {
            string folder = TestSupport.NewFolder();
            TestSupport.NewFile(folder, "a.tmp", 10);
            ApplicationSettings.SettingsKeeper.SetEntry("TempFoldersCleaner.SelectedFolders", folder + "?1|");
            // Without LoadPluginDescriptions, the window has only the two descriptions added
            // below.
            using (MainForm form = new MainForm())
            {
                // Every EasyCleaner of bin/ would clean this machine (temp folders, garbage files on every
                // drive): the window gets the Extra Temp Folders plugin and its EasyCleaner only.
                IPluginDescription easy = new TempFoldersEasyCleanerPluginDescription();
                form.AddPluginDescription(new TempFoldersCleanerPluginDescription());
                form.AddPluginDescription(easy);
                form.Show();

                using (TestSupport.Answer<ScanResultsForm>(review => review.AcceptButton.PerformClick()))
                {
                    // The picture's OnClick is called by name to start the run, and the review it
                    // brings is accepted.
                    TestSupport.Call(TestSupport.Get(CurrentPage(form), "pictureBox2"), "OnClick", EventArgs.Empty);
                    TestSupport.PumpUntil(() => TestSupport.Get(form, "cleaner") == null, 60);
                }

                Assert.Empty(Directory.GetFiles(folder));
                // The report names exactly one plugin, the EasyCleaner added here.
                Assert.Equal(new[] { easy.PluginID }, ReportOn(folder).Plugins.Select(p => p.PluginID));
                Assert.True(DateTime.Now - ApplicationSettings.Instance.EasyCleanDate < TimeSpan.FromMinutes(1));
            }
        }

        [Fact]
        public void EasyCleanIsScheduled()
        {
            // The job is removed first, so the check after InvokeTask(1) shows that this call
            // schedules it.
            ScheduleTask.RemoveJobFromScheduler("WashAndGo EasyClean");
            using (MainForm form = new MainForm())
                form.InvokeTask(1);
            Assert.True(ScheduleTask.StaticJobIsScheduled("WashAndGo EasyClean"));
        }

        /// <summary>
        /// The set-up shows every EasyCleaner's page; "manual" keeps what the user ticked, the other
        /// choices their own defaults. It opens again showing what was stored.
        /// </summary>
        [Fact]
        public void EasyCleanSetupKeepsAPartTickedOff()
        {
            List<string> supportedPrograms = new List<string>();
            int pages = 0;
            bool? shownKnownPrograms = null;
            using (MainForm form = NewMainForm())
            using (TestSupport.Answer<SupportedPrograms>(list =>
            {
                // The program list's one ListBox is read, then the list is closed.
                supportedPrograms.AddRange(TestSupport.All(list).OfType<ListBox>().Single().Items.Cast<string>());
                list.Close();
            }))
            {
                List<IPluginDescription> easyCleaners = TestSupport.Get<List<IPluginDescription>>(form, "pluginDescriptions").FindAll(d => d.IsEasyClean);
                Control configure = TestSupport.Get<Control>(CurrentPage(form), "configLabel");
                using (TestSupport.Answer<EasyCleanSetupForm>(setup =>
                {
                    // The setup's tabs are counted, to be matched against the EasyCleaners below.
                    pages = setup.Controls.OfType<TabControl>().Single().TabPages.Count;
                    AppTracesEasyCleaner page = TestSupport.All(setup).OfType<AppTracesEasyCleaner>().Single();
                    LinkLabel link = TestSupport.Get<LinkLabel>(page, "lnkKnownPrograms");
                    // The link is clicked by name, which brings up the SupportedPrograms list
                    // answered above.
                    TestSupport.Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
                    // Manual is chosen before the box is unticked, so the stored value is the
                    // user's own.
                    TestSupport.Get<ComboBoxEdit>(setup, "cmbSuggestion").SelectedItem = SuggestionEnum.manual;
                    TestSupport.Get<CheckEdit>(page, "chkKnownPrograms").Checked = false;
                    setup.AcceptButton.PerformClick();
                }))
                    TestSupport.Call(configure, "OnClick", EventArgs.Empty);

                Assert.Equal(easyCleaners.Count, pages);
                // The pages the plugins keep outlive the window (Mono hangs on showing a disposed one).
                Assert.All(easyCleaners, d => Assert.False(d.PluginControl.IsDisposed));
                Assert.Contains("WinRAR", supportedPrograms);
                // Read with a default of true, so false can only come from the stored entry.
                Assert.False(ApplicationSettings.SettingsKeeper.GetValue("AppTracesEasyCleaner.KnownPrograms", true));
                Assert.True(ApplicationSettings.Instance.EasyWizardConfigured);

                using (TestSupport.Answer<EasyCleanSetupForm>(setup =>
                {
                    // The second opening records what the box shows and is accepted unchanged.
                    shownKnownPrograms = TestSupport.Get<CheckEdit>(TestSupport.All(setup).OfType<AppTracesEasyCleaner>().Single(), "chkKnownPrograms").Checked;
                    setup.AcceptButton.PerformClick();
                }))
                    TestSupport.Call(configure, "OnClick", EventArgs.Empty);

                Assert.False(shownKnownPrograms);
                // After that second OK, the stored value equals the one GetDefaultSetting gives
                // for the suggested choice.
                Assert.Equal(ApplicationSettings.GetDefaultSetting("AppTracesEasyCleaner.KnownPrograms", SuggestionEnum.suggested),
                    ApplicationSettings.SettingsKeeper.GetValue("AppTracesEasyCleaner.KnownPrograms", false));
            }
        }

        /// <summary>
        /// Options open any number of times, after OK and after Cancel, showing what is stored.
        /// </summary>
        [Fact]
        public void OptionsOpenAgainAfterOKAndCancelShowingTheStoredValues()
        {
            List<bool> shown = new List<bool>();
            List<Type[]> pages = new List<Type[]>();
            // Each opening: the Backups page shows whether backups are made; the box is clicked, then OK,
            // Cancel, OK.
            Queue<string> answers = new Queue<string>(new[] { "OK", "Cancel", "OK" });
            using (MainForm form = NewMainForm())
            using (TestSupport.Answer<OptionsForm>(options =>
            {
                // Each opening's option page types, sorted by name.
                pages.Add(TestSupport.All(options).OfType<OptionsControl>().Select(p => p.GetType()).OrderBy(t => t.Name).ToArray());
                CheckEdit keepBackups = TestSupport.Get<CheckEdit>(TestSupport.All(options).OfType<BackupsOptionsControl>().Single(), "chkKeepBackups");
                shown.Add(keepBackups.Checked);
                keepBackups.Checked = !keepBackups.Checked;
                string answer = answers.Dequeue();
                // The answer is the one button whose text is the word taken from the queue.
                TestSupport.All(options).OfType<SimpleButton>().Single(b => b.Text == answer).PerformClick();
            }))
            {
                for (int i = 0; i < 3; i++)
                {
                    ClickToolbar(form, "Options");
                    // The pages the plugins keep outlive the window (Mono hangs on showing a disposed one).
                    Assert.All(TestSupport.Get<List<IPluginDescription>>(form, "pluginDescriptions").Where(d => d.OptionsControl != null), d => Assert.False(d.OptionsControl.IsDisposed));
                }
            }
            Assert.All(pages, p => Assert.Equal(new[] { typeof(BackupsOptionsControl), typeof(GarbageCleanerOptionsControl) }, p));
            // Worked through: stored true, so the first opening shows true, unticks and OK stores
            // false; the second shows false, ticks and Cancel keeps false; the third shows false,
            // ticks and OK stores true, which PerformBackup then reports.
            Assert.Equal(new[] { true, false, false }, shown);
            Assert.True(ApplicationSettings.Instance.PerformBackup);
        }

        /// <summary>
        /// The unregistered copy's trial: 30 days from the first start, as the settings and the machine's
        /// registry keep it.
        /// </summary>
        [Fact]
        public void TrialEndsThirtyDaysAfterTheFirstStart()
        {
            foreach (int days in new[] { 31, 29 })
            {
                // The first start is written the same way to the settings and, as ticks in a
                // QWord, to the registry; 31 days lies past the trial and 29 inside it.
                DateTime firstStart = DateTime.Now.AddDays(-days);
                ApplicationSettings.SettingsKeeper.SetEntry("WashAndGo.IsInstalled11", firstStart);
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\FlexADot", "IsInstalled11", firstStart.Ticks, RegistryValueKind.QWord);
                List<Form> shown = new List<Form>();
                string message = null;
                // Every form shown while the program's entry point runs is recorded and closed at
                // once, and a message box's text is read from its msgbox_text field.
                using (TestSupport.Answer<Form>(f =>
                {
                    shown.Add(f);
                    if (f.GetType().Name == "MessageBoxForm")
                        message = (string)TestSupport.Get(f, "msgbox_text");
                    f.Close();
                }))
                    typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[0]);

                // An expired trial must show only the message box with the TestExpired
                // translation, and a live one only the main window.
                if (days == 31)
                {
                    Assert.Equal("MessageBoxForm", shown.Single().GetType().Name);
                    Assert.Equal(AbFlexTrans.LanguageManager.Instance.GetTranslation("MainForm.TestExpired"), message);
                }
                else
                    Assert.IsType<MainForm>(shown.Single());
            }
        }
    }
}
