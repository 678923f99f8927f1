/*
 * Runs the browser cleaner plugins end to end on throwaway folders. For each test, the constructor
 * points XDG_CONFIG_HOME and XDG_DATA_HOME at two fresh folders, and Dispose puts the old values
 * back. A test lays out a browser's files there with File, FirefoxProfile or
 * InternetExplorerTraces, stores the cleaners' settings, runs analysis then cleaning through
 * AnalyzeThenClean, and checks which files, database rows or lines are left. One Firefox test
 * drives the main form and answers its review dialog instead. The easy cleaner tests check that
 * selected options count only once they are saved.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Threading;
using Obrotia.Plugins.IECleaner;
using Obrotia.Plugins.MozillaCleaner;
using Obrotia.Plugins.OperaCleaner;
using Obrotia.Plugins.SafariCleaner;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.UI;
using Xunit;
using Action = Obrotia.PluginsFramework.Action;

namespace Obrotia.Tests
{
    /// <summary>
    /// Firefox, Opera, Safari and Internet Explorer cleaners on browser folders the tests make under their own
    /// application data folders (Mono's ApplicationData and LocalApplicationData follow XDG_CONFIG_HOME and XDG_DATA_HOME).
    /// </summary>
    public class BrowserCleanerTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own two folders as the roots
        /// for its browser files.
        /// </summary>
        private readonly string appData = TestSupport.NewFolder();
        private readonly string localAppData = TestSupport.NewFolder();
        /// <summary>
        /// Kept so Dispose can put them back; a null here makes SetEnvironmentVariable remove the
        /// variable again.
        /// </summary>
        private readonly string oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly string oldData = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

        public BrowserCleanerTests()
        {
            // This runs before each test, so every path a cleaner builds from ApplicationData or
            // LocalApplicationData lands in this test's folders.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", localAppData);
        }

        /// <summary>
        /// Restores the variables after each test so that later tests see the process's own
        /// folders.
        /// </summary>
        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfig);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", oldData);
        }

        /// <summary>
        /// Makes the missing folders, then writes size zero bytes and returns the full path; for
        /// example File(profile, "cache/0A1B", 10) creates the cache folder and a 10-byte file. A
        /// size of 0 is used where the content is written afterwards.
        /// </summary>
        private static string File(string root, string path, int size)
        {
            string file = Path.Combine(root, path);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            System.IO.File.WriteAllBytes(file, new byte[size]);
            return file;
        }

        /// <summary>
        /// Analyzes then cleans with the descriptions' CleaningInfo; their processors load from bin/, where the
        /// program would be (here: beside the tests).
        /// </summary>
        private static List<ScanResult> AnalyzeThenClean(params IPluginDescription[] descriptions)
        {
            // All file, registry and custom cleaning info from every description goes into one
            // list, so the descriptions run together as a single plugin.
            List<ICleaningInfo> infos = new List<ICleaningInfo>();
            foreach (IPluginDescription d in descriptions)
            {
                CleaningProcessorInfo info = d.CleaningInfo;
                infos.AddRange(info.FileData);
                infos.AddRange(info.RegistryData);
                // Custom entries are rebuilt with their assembly path combined with the test
                // assembly's folder; the class name, STA flag and state are carried over
                // unchanged.
                foreach (CustomCleaningInfo c in info.CustomData)
                    infos.Add(new CustomCleaningInfo(Path.Combine(Path.GetDirectoryName(typeof(BrowserCleanerTests).Assembly.Location), c.AssemblyPath), c.ClassName, c.STAThread, c.State));
            }
            List<PluginToScan> plugins = new List<PluginToScan> { TestSupport.Plugin(infos.ToArray()) };
            // A page made on this thread installed WinForms' context, which would hold the run's end for a message loop.
            SynchronizationContext.SetSynchronizationContext(null);
            Cleaner cleaner = new Cleaner(plugins, false, TestSupport.NewFolder());
            // Only the analysis results are returned, so a count in a test is what was found
            // before anything was deleted; the clean run's results are dropped.
            List<ScanResult> found = TestSupport.Run(cleaner, plugins, Action.Analyze);
            TestSupport.Run(cleaner, plugins, Action.Clean);
            return found;
        }

        private static void Settings(params string[] keysAndValues)
        {
            // Reads the arguments as key, value pairs, so it expects an even count.
            for (int i = 0; i < keysAndValues.Length; i += 2)
                ApplicationSettings.SettingsKeeper.SetEntry(keysAndValues[i], keysAndValues[i + 1]);
        }

        private static DbConnection Sqlite(string file)
        {
            // Mono's SQLite connection is created by reflection from its assembly-qualified name;
            // SQLite creates the file if it does not exist, which is how places.sqlite comes into
            // being.
            DbConnection con = (DbConnection)Activator.CreateInstance(Type.GetType("Mono.Data.Sqlite.SqliteConnection, Mono.Data.Sqlite, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756"), "Data Source=" + file);
            con.Open();
            return con;
        }

        /// <summary>
        /// Returns the first column of the first row; SQLite gives count(*) back as a long, hence
        /// the 0L and 1L in the asserts. For the multi-statement setup scripts the result is
        /// ignored.
        /// </summary>
        private static object Query(DbConnection con, string sql)
        {
            DbCommand command = con.CreateCommand();
            command.CommandText = sql;
            return command.ExecuteScalar();
        }

        private string FirefoxProfile()
        {
            // Creates the Mozilla/Firefox folders; the next line then gives the file one relative
            // profile, Profiles/abc.default. The profile folder itself is made later by the File
            // calls.
            File(appData, "Mozilla/Firefox/profiles.ini", 0);
            System.IO.File.WriteAllText(Path.Combine(appData, "Mozilla/Firefox/profiles.ini"), "[Profile0]\r\nName=default\r\nIsRelative=1\r\nPath=Profiles/abc.default\r\n");
            return Path.Combine(appData, "Mozilla/Firefox/Profiles/abc.default");
        }

        [Fact]
        public void FirefoxCacheCookiesAndHistoryAreCleanedBookmarksKept()
        {
            string profile = FirefoxProfile();
            string[] files = { File(profile, "cache/0A1B", 10), File(profile, "sessionstore.js", 5), File(profile, "cookies.sqlite", 7), File(profile, "downloads.sqlite", 3) };
            // Place 1 is bookmarked and place 2 is only visited; each has a visit and a favicon,
            // and place 2 also has typed input.
            using (DbConnection con = Sqlite(Path.Combine(profile, "places.sqlite")))
                Query(con, "CREATE TABLE moz_places (id INTEGER PRIMARY KEY, url TEXT, favicon_id INTEGER); CREATE TABLE moz_historyvisits (id INTEGER PRIMARY KEY, place_id INTEGER);" +
                    "CREATE TABLE moz_bookmarks (id INTEGER PRIMARY KEY, fk INTEGER); CREATE TABLE moz_inputhistory (place_id INTEGER, input TEXT); CREATE TABLE moz_favicons (id INTEGER PRIMARY KEY);" +
                    "INSERT INTO moz_places VALUES (1, 'http://kept.example/', 1), (2, 'http://visited.example/', 2); INSERT INTO moz_historyvisits VALUES (1, 1), (2, 2);" +
                    "INSERT INTO moz_bookmarks VALUES (1, 1); INSERT INTO moz_inputhistory VALUES (2, 'vis'); INSERT INTO moz_favicons VALUES (1), (2);");
            // Internet history and download history are on, saved form info is off.
            Settings("MozillaHistoryCleaner.InternetHistory", "1", "MozillaHistoryCleaner.DownloadHistory", "1", "MozillaHistoryCleaner.SavedFormInfo", "0");

            List<ScanResult> found = AnalyzeThenClean(new MozillaCacheCleanerPluginDescription(), new MozillaCookieCleanerPluginDescription(), new MozillaHistoryCleanerPluginDescription());

            Assert.Equal(5, found.Count);
            Assert.All(files, f => Assert.False(System.IO.File.Exists(f)));
            using (DbConnection con = Sqlite(Path.Combine(profile, "places.sqlite")))
            {
                // Only the bookmarked place survives. All visits go, its own included, along with
                // the input history and the favicon that only the removed place used.
                Assert.Equal("http://kept.example/", Query(con, "SELECT group_concat(url) FROM moz_places"));
                Assert.Equal(0L, Query(con, "SELECT count(*) FROM moz_historyvisits"));
                Assert.Equal(0L, Query(con, "SELECT count(*) FROM moz_inputhistory"));
                Assert.Equal(1L, Query(con, "SELECT count(*) FROM moz_favicons"));
            }
        }

        [Fact]
        public void FirefoxHistoryUntickedInTheReviewIsKept()
        {
            string profile = FirefoxProfile();
            string downloads = File(profile, "downloads.sqlite", 3);
            using (DbConnection con = Sqlite(Path.Combine(profile, "places.sqlite")))
                Query(con, "CREATE TABLE moz_places (id INTEGER PRIMARY KEY, url TEXT, favicon_id INTEGER); CREATE TABLE moz_historyvisits (id INTEGER PRIMARY KEY, place_id INTEGER);" +
                    "CREATE TABLE moz_bookmarks (id INTEGER PRIMARY KEY, fk INTEGER); CREATE TABLE moz_inputhistory (place_id INTEGER, input TEXT); CREATE TABLE moz_favicons (id INTEGER PRIMARY KEY);" +
                    "INSERT INTO moz_places VALUES (1, 'http://visited.example/', 1); INSERT INTO moz_historyvisits VALUES (1, 1);");
            // The same settings as the previous test, so only the unticking in the review makes
            // the difference.
            Settings("MozillaHistoryCleaner.InternetHistory", "1", "MozillaHistoryCleaner.DownloadHistory", "1", "MozillaHistoryCleaner.SavedFormInfo", "0");
            // Started as the program, whose plugins' processors are beside it.
            string[] commandLine = TestSupport.StartedAs(typeof(Obrotia.WashAndGo.MainForm).Assembly.Location);
            try
            {
                using (Obrotia.WashAndGo.MainForm form = new Obrotia.WashAndGo.MainForm())
                {
                    form.Show();
                    WashAndGoTests.GoToPlugin(form, "Firefox History Cleaner");
                    // The answer runs when the review form appears: it unticks the line holding ":
                    // Firefox History " and accepts, leaving the other results ticked.
                    using (TestSupport.Answer<Obrotia.WashAndGo.ScanResultsForm>(review =>
                    {
                        System.Windows.Forms.CheckedListBox results = TestSupport.Get<System.Windows.Forms.CheckedListBox>(review, "lstResults");
                        results.SetItemChecked(results.Items.Cast<string>().ToList().FindIndex(i => i.Contains(": Firefox History ")), false);
                        review.AcceptButton.PerformClick();
                    }))
                    {
                        // Cleaning starts from the page's button; messages are pumped until the
                        // form's cleaner field is null, with 60 as the limit.
                        TestSupport.Get<DevExpress.XtraEditors.SimpleButton>(WashAndGoTests.CurrentPage(form), "btnCleanNowHistory").PerformClick();
                        TestSupport.PumpUntil(() => TestSupport.Get(form, "cleaner") == null, 60);
                    }
                }
            }
            finally
            {
                // The command line is put back in finally, so a failing form does not leave later
                // tests seeing the program's.
                TestSupport.StartedAs(commandLine);
            }

            // The downloads file still goes while the visits stay, because only the history line
            // was unticked.
            Assert.False(System.IO.File.Exists(downloads));
            using (DbConnection con = Sqlite(Path.Combine(profile, "places.sqlite")))
                Assert.Equal(1L, Query(con, "SELECT count(*) FROM moz_historyvisits"));
        }

        [Fact]
        public void FirefoxEasyCleanerCleansCookiesOnlyOnceTheyAreSaved()
        {
            string cookies = File(FirefoxProfile(), "cookies.sqlite", 7);
            MozillaEasyCleanerPluginDescription description = new MozillaEasyCleanerPluginDescription();
            PluginControl control = description.PluginControl;

            // With everything deselected and saved there is nothing to clean.
            control.DeselectOptions();
            control.SaveEasyCleanSettings(SuggestionEnum.CustomSettings);
            Assert.Equal(0, description.CleaningInfo.Count);
            control.SelectOptions();
            control.SaveEasyCleanSettings(SuggestionEnum.CustomSettings);
            Assert.True(control.AllOptionsSelected());
            AnalyzeThenClean(description);

            // The saved key names include the cookie cleaner's, and the cookies file is gone.
            Assert.Contains("|FirefoxCookieCleaner", description.PluginKeyNames);
            Assert.False(System.IO.File.Exists(cookies));
        }

        [Fact]
        public void OperaCacheAndCookiesAreCleaned()
        {
            string profile = Path.Combine(appData, "Opera/Opera/profile");
            string[] files = { File(profile, "cache4/dcache4.url", 4), File(profile, "cache4/opr00001.tmp", 10), File(profile, "cache4/temporary_download/a.zip", 6), File(profile, "cookies4.dat", 3) };
            // A cache file matching none of the cleaners' names must survive, while the
            // temporary_download folder goes as a whole.
            string kept = File(profile, "cache4/other.dat", 1);

            AnalyzeThenClean(new OperaCacheCleanerPluginDescription(), new OperaCookieCleanerPluginDescription());

            Assert.All(files, f => Assert.False(System.IO.File.Exists(f)));
            Assert.False(Directory.Exists(Path.Combine(profile, "cache4/temporary_download")));
            Assert.True(System.IO.File.Exists(kept));
        }

        [Fact]
        public void SafariCacheCookiesAndHistoryAreCleaned()
        {
            // Safari's cache lives under local application data; cookies, history and downloads
            // live under application data.
            string[] files = { File(localAppData, "Apple Computer/Safari/Cache.db", 10), File(appData, "Apple Computer/Safari/Cookies/Cookies.plist", 3),
                File(appData, "Apple Computer/Safari/History.plist", 4), File(appData, "Apple Computer/Safari/Downloads.plist", 2) };

            List<ScanResult> found = AnalyzeThenClean(new SafariCacheCleanerPluginDescription(), new SafariCookieCleanerPluginDescription(), new SafariHistoryCleanerPluginDescription());

            // One result per file.
            Assert.Equal(4, found.Count);
            Assert.All(files, f => Assert.False(System.IO.File.Exists(f)));
        }

        [Fact]
        public void SafariEasyCleanerCleansWhatIsSavedOnlyWhereSafariIs()
        {
            string history = File(appData, "Apple Computer/Safari/History.plist", 4);
            SafariEasyCleanerPluginDescription description = new SafariEasyCleanerPluginDescription();
            PluginControl control = description.PluginControl;
            control.SelectOptions();
            control.SaveEasyCleanSettings(SuggestionEnum.CustomSettings);
            // With only History.plist present, the saved options still give nothing to clean; once
            // Cache.db exists, the same description cleans.
            Assert.Equal(0, description.CleaningInfo.Count);

            File(localAppData, "Apple Computer/Safari/Cache.db", 1);
            AnalyzeThenClean(description);

            Assert.Equal("|SafariCleanCache|SafariCleanCookies|SafariCleanHistory", description.PluginKeyNames);
            Assert.False(System.IO.File.Exists(history));
        }

        private string[] InternetExplorerTraces()
        {
            // WinINet.cache gets three entries: a cache URL, a cookie and a visited URL.
            // History.txt is what UrlHistoryWrapperClass reads and rewrites.
            System.IO.File.WriteAllText(File(localAppData, "Microsoft/Windows/WinINet.cache", 0),
                "1 100 http://a.example/logo.gif\n100001 50 Cookie:user@a.example/\n200001 10 Visited:user@http://a.example/\n");
            System.IO.File.WriteAllLines(File(localAppData, "Microsoft/Windows/History/History.txt", 0), new[] { "http://a.example/", "http://b.example/" });
            // Returns the cached file, index.dat and the cookie file, in that order; the easy
            // cleaner test picks the cookie as element 2.
            return new[] { File(localAppData, "Microsoft/Windows/Temporary Internet Files/Content.IE5/AB12/logo[1].gif", 10),
                File(localAppData, "Microsoft/Windows/Temporary Internet Files/Content.IE5/index.dat", 32), File(appData, "microsoft/windows/cookies/user@a.example[1].txt", 5) };
        }

        [Fact]
        public void InternetExplorerCacheCookiesAndHistoryAreCleaned()
        {
            string[] files = InternetExplorerTraces();
            // Only the History option is on among the Internet Explorer history settings.
            Settings("IEHistoryCleaner.History", "1", "IEHistoryCleaner.RecentURLS", "0", "IEHistoryCleaner.LastDownloadLocation", "0", "IEHistoryCleaner.AutocompleteHistory", "0");

            List<ScanResult> found = AnalyzeThenClean(new IECacheCleanerPluginDescription(), new IECookieCleanerPluginDescription(), new IEHistoryCleanerPluginDescription());

            // The cache URL, its file and two folders, index.dat; the cookie entry and file; two history URLs.
            Assert.Equal(9, found.Count);
            Assert.All(files, f => Assert.False(System.IO.File.Exists(f)));
            // Only the visited entry is left in WinINet.cache, while History.txt is emptied of
            // both URLs.
            Assert.Equal(new[] { "200001 10 Visited:user@http://a.example/" }, System.IO.File.ReadAllLines(Path.Combine(localAppData, "Microsoft/Windows/WinINet.cache")));
            Assert.Empty(System.IO.File.ReadAllLines(Path.Combine(localAppData, "Microsoft/Windows/History/History.txt")));
        }

        [Fact]
        public void InternetExplorerEasyCleanerKeepsCookiesUntilTheyAreSaved()
        {
            string cookie = InternetExplorerTraces()[2];
            IEEasyCleanerPluginDescription description = new IEEasyCleanerPluginDescription();
            PluginControl control = description.PluginControl;
            control.SelectOptions();
            // Saved as the suggested settings, cleaning leaves the cookie file.
            control.SaveEasyCleanSettings(SuggestionEnum.suggested);
            AnalyzeThenClean(description);
            Assert.True(System.IO.File.Exists(cookie));

            control.SelectOptions();
            // The same selection saved as custom settings makes the next run delete it.
            control.SaveEasyCleanSettings(SuggestionEnum.CustomSettings);
            AnalyzeThenClean(description);
            Assert.False(System.IO.File.Exists(cookie));
        }
    }
}
