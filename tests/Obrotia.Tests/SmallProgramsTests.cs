/*
 * Runs two small stand-alone programs' Main methods in this process, loading their assemblies by
 * name, and checks what they leave on disk. A background thread answers every visible form with a
 * fixed DialogResult. The shredder tests pass a path as the program's argument: Yes must remove a
 * whole folder tree, and No must keep a file intact. The uninstaller test registers an install
 * folder under the local machine's uninstall keys and deletes that key afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Obrotia.Tests
{
    public class SmallProgramsTests
    {
        /// <summary>
        /// Runs a program's Main, answering each message box it shows with the given button.
        /// </summary>
        private static void RunMain(string assembly, string type, DialogResult answer, params object[] args)
        {
            // The answering loop reads this flag; finally sets it to false, so the loop stops
            // whether Main returns or throws.
            bool running = true;
            Thread answering = new Thread(() =>
            {
                while (running)
                {
                    // Every 300 ms, each visible open form gets the answer as its DialogResult,
                    // posted through BeginInvoke so that the form's own thread sets it.
                    Thread.Sleep(300);
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                        if (form.Visible)
                            form.BeginInvoke((MethodInvoker)delegate { form.DialogResult = answer; });
                }
            });
            answering.Start();
            try
            {
                // Main is found whether it is public or not. args is Main's parameter list, so the
                // shredder tests wrap their string[] in an object[] as its single argument and the
                // uninstaller gets none.
                Assembly.Load(assembly).GetType(type).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, args);
            }
            finally
            {
                running = false;
                // Join waits out the loop's last sleep, at most about 300 ms, so no answer is
                // posted after the test moves on.
                answering.Join();
            }
        }

        [Fact]
        public void FileShredderShredsAFolderAfterYes()
        {
            string folder = TestSupport.NewFolder();
            TestSupport.NewFile(folder, "a.doc", 3000);
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            TestSupport.NewFile(Path.Combine(folder, "sub"), "b.doc", 10);

            RunMain("FileShredder", "FileShredder.Program", DialogResult.Yes, new object[] { new[] { folder } });

            // Yes must remove the folder together with its subfolder and both files.
            Assert.False(Directory.Exists(folder));
        }

        [Fact]
        public void FileShredderKeepsTheFileAfterNo()
        {
            string file = TestSupport.NewFile(TestSupport.NewFolder(), "a.doc", 30);

            RunMain("FileShredder", "FileShredder.Program", DialogResult.No, new object[] { new[] { file } });

            // The 30 zero bytes written earlier must all still be there after No.
            Assert.Equal(30, new FileInfo(file).Length);
        }

        [Fact]
        public void LegacyUninstallerRemovesTheOldProgram()
        {
            string folder = TestSupport.NewFolder();
            foreach (string marker in new[] { "WashAndGo.exe", "checker.exe", "start.wav" })
                TestSupport.NewFile(folder, marker, 1);
            string key = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\WashAndGo_is1";
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(key))
                k.SetValue("InstallLocation", folder);
            try
            {
                RunMain("WashAndGoLegacyUninstaller", "WashAndGoLegacyUninstaller.Program", DialogResult.Yes);
            }
            finally
            {
                // Deleted even if Main throws, so the machine-wide key does not outlive the test.
                Registry.LocalMachine.DeleteSubKeyTree(key);
            }

            Assert.False(File.Exists(Path.Combine(folder, "WashAndGo.exe")));
            // Only the first marker must go; checker.exe has to stay, so the program is expected
            // to remove files selectively, not the whole folder.
            Assert.True(File.Exists(Path.Combine(folder, "checker.exe")));
        }
    }
}
