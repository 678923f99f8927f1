using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AbScheduler;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.UI;
using Obrotia.WashAndGo;
using Xunit;

namespace Obrotia.Tests
{
    public class WashAndGoTests
    {
        /// <summary>
        /// A plugin that cleans the *.tmp files of a folder, with a page and an options page that record
        /// what the main window asks of them.
        /// </summary>
        private class FolderPlugin : IPluginDescription
        {
            private readonly string folder;
            private readonly RecordingControl control = new RecordingControl();
            private readonly RecordingOptions options = new RecordingOptions();

            public FolderPlugin(string folder, bool easyClean)
            {
                this.folder = folder;
                isEasyClean = easyClean;
                pluginCompleteName = "Folder cleaner " + Guid.NewGuid();
                pluginKeyNames = "FolderCleaner" + Guid.NewGuid().ToString("N");
                control.PluginID = PluginID;
            }

            public override OptionsControl OptionsControl { get { return options; } }
            public override PluginControl PluginControl { get { return control; } }

            public override CleaningProcessorInfo CleaningInfo
            {
                get
                {
                    CleaningProcessorInfo info = new CleaningProcessorInfo();
                    info.Add(new FileCleaningInfo(folder + "\\*.tmp"));
                    return info;
                }
            }
        }

        private class RecordingControl : PluginControl
        {
            public SuggestionEnum? Saved;
            public int Refreshed;
            public override void SaveEasyCleanSettings(SuggestionEnum suggestionEnum) { Saved = suggestionEnum; }
            public override void RefreshData() { Refreshed++; }
        }

        private class RecordingOptions : OptionsControl
        {
            public bool Saved;
            public override void SaveSettings() { Saved = true; }
        }

        private static MainForm NewMainForm()
        {
            MainForm form = new MainForm();
            form.ReviewScanResults = plugins => true;
            return form;
        }

        /// <summary>
        /// Starts a run and pumps the window's messages until it has ended.
        /// </summary>
        private static void RunAndWait(MainForm form, System.Action start)
        {
            bool finished = false;
            form.CleaningRunFinished += delegate { finished = true; };
            start();
            Stopwatch watch = Stopwatch.StartNew();
            while (!finished && watch.Elapsed < TimeSpan.FromSeconds(60))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(finished, "the cleaning run did not end");
        }

        [Fact]
        public void StartsOnTheStartPageAndShowsAPluginPage()
        {
            using (MainForm form = NewMainForm())
            {
                Assert.IsType<ApplicationCenter>(form.CurrentPage);
                FolderPlugin plugin = new FolderPlugin(TestSupport.NewFolder(), false);
                form.AddPluginDescription(plugin);

                form.DisplayPlugin(plugin.PluginID);

                Assert.Same(plugin.PluginControl, form.CurrentPage);
                Assert.Equal(1, ((RecordingControl)plugin.PluginControl).Refreshed);
                form.ShowStartPage();
                Assert.IsType<ApplicationCenter>(form.CurrentPage);
            }
        }

        [Fact]
        public void LoadsEveryPluginBesideItWithItsPagesAndOptions()
        {
            string bin = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
            using (MainForm form = NewMainForm())
            {
                // The form looks beside the running program, which here is the test runner; bin/ is given instead.
                typeof(MainForm).GetMethod("LoadPluginDescriptions", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { bin });

                Assert.Equal(Directory.GetFiles(bin, "Obrotia.Plugins.*.dll").Length, form.PluginDescriptions.Select(d => d.GetType().Assembly).Distinct().Count());
                Assert.All(form.PluginDescriptions, d => Assert.NotNull(d.PluginControl));
                using (OptionsForm options = new OptionsForm(form.PluginDescriptions))
                    Assert.Equal(2, options.Pages.Count);
            }
        }

        [Fact]
        public void PluginPageRunsAnalyzeAndCleanAndLeavesAReport()
        {
            string folder = TestSupport.NewFolder();
            TestSupport.NewFile(folder, "a.tmp", 100);
            using (MainForm form = NewMainForm())
            {
                FolderPlugin plugin = new FolderPlugin(folder, false);
                form.AddPluginDescription(plugin);

                RunAndWait(form, () => plugin.PluginControl.PerformAction());

                Assert.Empty(Directory.GetFiles(folder));
                Report report = ReportsReader.GetValidReportFiles().Single(r => r.ReportName == plugin.PluginCompleteName);
                Assert.Equal(100, report.Plugins.Single().ScanResults.Sum(r => r.Size));
                Assert.NotNull(ApplicationSettings.SettingsKeeper.GetEntry(plugin.PluginKeyNames + ".LastScannedTime").DateValue);
            }
        }

        [Fact]
        public void ResultsNotConfirmedAreNotCleaned()
        {
            string folder = TestSupport.NewFolder();
            string file = TestSupport.NewFile(folder, "a.tmp", 10);
            using (MainForm form = NewMainForm())
            {
                form.ReviewScanResults = plugins => false;
                FolderPlugin plugin = new FolderPlugin(folder, false);
                form.AddPluginDescription(plugin);

                RunAndWait(form, () => plugin.PluginControl.PerformAction());

                Assert.True(File.Exists(file));
                Assert.Null(ApplicationSettings.SettingsKeeper.GetEntry(plugin.PluginKeyNames + ".LastScannedTime"));
            }
        }

        [Fact]
        public void EasyCleanRunsEveryEasyCleanPluginOnly()
        {
            string easyFolder = TestSupport.NewFolder();
            string otherFolder = TestSupport.NewFolder();
            TestSupport.NewFile(easyFolder, "a.tmp", 10);
            string other = TestSupport.NewFile(otherFolder, "b.tmp", 10);
            using (MainForm form = NewMainForm())
            {
                form.AddPluginDescription(new FolderPlugin(easyFolder, true));
                form.AddPluginDescription(new FolderPlugin(otherFolder, false));

                RunAndWait(form, () => form.InvokeTask(0));

                Assert.Empty(Directory.GetFiles(easyFolder));
                Assert.True(File.Exists(other));
                Assert.True(DateTime.Now - ApplicationSettings.Instance.EasyCleanDate < TimeSpan.FromMinutes(1));
            }
        }

        [Fact]
        public void CleanNowPictureRaisesEasyClean()
        {
            ApplicationCenter center = new ApplicationCenter();
            bool raised = false;
            center.InvokeEasyClean += delegate { raised = true; };
            center.GetType().GetMethod("pictureBox2_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(center, new object[] { null, EventArgs.Empty });
            Assert.True(raised);
        }

        [Fact]
        public void EasyCleanIsScheduled()
        {
            ScheduleTask.RemoveJobFromScheduler("WashAndGo EasyClean");
            using (MainForm form = NewMainForm())
                form.InvokeTask(1);
            Assert.True(ScheduleTask.StaticJobIsScheduled("WashAndGo EasyClean"));
        }

        [Fact]
        public void EasyCleanSetupSavesEachEasyCleanPlugin()
        {
            using (MainForm form = NewMainForm())
            {
                FolderPlugin easy = new FolderPlugin(TestSupport.NewFolder(), true);
                FolderPlugin other = new FolderPlugin(TestSupport.NewFolder(), false);
                form.AddPluginDescription(easy);
                form.AddPluginDescription(other);

                form.ConfigureEasyClean(SuggestionEnum.full);

                Assert.Equal(SuggestionEnum.full, ((RecordingControl)easy.PluginControl).Saved);
                Assert.Null(((RecordingControl)other.PluginControl).Saved);
                Assert.True(ApplicationSettings.Instance.EasyWizardConfigured);
            }
        }

        [Fact]
        public void OptionsSaveEveryPage()
        {
            FolderPlugin plugin = new FolderPlugin(TestSupport.NewFolder(), false);
            using (OptionsForm options = new OptionsForm(new System.Collections.Generic.List<IPluginDescription> { plugin }))
            {
                options.SaveSettings();
                Assert.True(((RecordingOptions)plugin.OptionsControl).Saved);
            }
        }
    }
}
