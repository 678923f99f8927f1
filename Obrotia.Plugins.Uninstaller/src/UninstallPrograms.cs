using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using Obrotia.Logging;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.Uninstaller
{
    /// <summary>
    /// One program's entry under an Uninstall key of the registry.
    /// </summary>
    public class UninstallEntry
    {
        public UninstallEntry(RegistryKey root, string keyName, string displayName, string uninstallString)
        {
            Root = root;
            KeyName = keyName;
            DisplayName = displayName;
            // The uninstaller is the quoted start of the string, else the string up to ".exe",
            // else the whole string; the rest are its arguments.
            int end = uninstallString.StartsWith("\"") ? uninstallString.IndexOf('"', 1) : uninstallString.IndexOf(".exe", StringComparison.OrdinalIgnoreCase);
            if (uninstallString.StartsWith("\"") && end > 0)
            {
                UninstallerPath = uninstallString.Substring(1, end - 1);
                Arguments = uninstallString.Substring(end + 1).Trim();
            }
            else
            {
                UninstallerPath = end > 0 ? uninstallString.Substring(0, end + 4) : uninstallString;
                Arguments = end > 0 ? uninstallString.Substring(end + 4).Trim() : "";
            }
        }

        public RegistryKey Root { get; private set; }
        public string KeyName { get; private set; }
        public string DisplayName { get; private set; }
        public string UninstallerPath { get; private set; }
        public string Arguments { get; private set; }

        /// <summary>
        /// False when the uninstaller is named by its full path and that file is gone. A bare name
        /// ("MsiExec.exe /X{...}") is found through the search path and counts as valid.
        /// </summary>
        public bool IsValid
        {
            get { return !Path.IsPathRooted(UninstallerPath) || File.Exists(UninstallerPath); }
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }

    /// <summary>
    /// Lists the programs of the Uninstall keys (the machine's and the user's), runs a program's
    /// uninstaller and removes the entries whose uninstaller is gone.
    /// </summary>
    public class UninstallPrograms : PluginControl
    {
        internal const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        private GroupControl groupControl1;
        private ListBoxControl lstPrograms;
        private SimpleButton btnUninstall;
        private SimpleButton btnRemoveInvalid;
        private readonly List<UninstallEntry> entries = new List<UninstallEntry>();

        public UninstallPrograms()
        {
            groupControl1 = new GroupControl();
            lstPrograms = new ListBoxControl();
            btnUninstall = new SimpleButton();
            btnRemoveInvalid = new SimpleButton();
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Controls.AddRange(new Control[] { lstPrograms, btnUninstall, btnRemoveInvalid });
            lstPrograms.Location = new System.Drawing.Point(14, 30);
            lstPrograms.Size = new System.Drawing.Size(480, 460);
            lstPrograms.Sorted = true;
            btnUninstall.Location = new System.Drawing.Point(510, 30);
            btnUninstall.Size = new System.Drawing.Size(190, 30);
            btnUninstall.Click += delegate { if (lstPrograms.SelectedItem != null) Uninstall((UninstallEntry)lstPrograms.SelectedItem); };
            btnRemoveInvalid.Location = new System.Drawing.Point(510, 70);
            btnRemoveInvalid.Size = new System.Drawing.Size(190, 30);
            btnRemoveInvalid.Click += delegate { RemoveInvalidEntries(); };
            Controls.Add(groupControl1);
            Name = "UninstallPrograms";
            Size = new System.Drawing.Size(725, 544);

            groupControl1.Text = LanguageManager.Instance.GetTranslation("Uninstaller.UninstallPrograms.groupControl1", "Uninstall Programs");
            btnUninstall.Text = LanguageManager.Instance.GetTranslation("Uninstaller.UninstallPrograms.btnUninstall", "Uninstall");
            btnRemoveInvalid.Text = LanguageManager.Instance.GetTranslation("Uninstaller.UninstallPrograms.btnRemoveInvalid", "Remove Invalid Uninstall Entries");
        }

        public List<UninstallEntry> Entries
        {
            get { return entries; }
        }

        /// <summary>
        /// Reads the entries that have a name and an uninstall string (the program calls it when the
        /// page is shown).
        /// </summary>
        public override void RefreshData()
        {
            entries.Clear();
            lstPrograms.Items.Clear();
            foreach (RegistryKey root in new[] { Registry.LocalMachine, Registry.CurrentUser })
            {
                try
                {
                    using (RegistryKey key = root.OpenSubKey(UninstallKey))
                    {
                        if (key == null)
                            continue;
                        foreach (string name in key.GetSubKeyNames())
                        {
                            using (RegistryKey entry = key.OpenSubKey(name))
                            {
                                string displayName = entry.GetValue("DisplayName") as string;
                                string uninstallString = entry.GetValue("UninstallString") as string;
                                if (string.IsNullOrEmpty(displayName) || string.IsNullOrEmpty(uninstallString))
                                    continue;
                                entries.Add(new UninstallEntry(root, name, displayName, uninstallString));
                                lstPrograms.Items.Add(entries[entries.Count - 1]);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogError("UninstallPrograms.RefreshData", ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Starts the program's uninstaller; the list is read again when it has ended.
        /// </summary>
        public Process Uninstall(UninstallEntry entry)
        {
            try
            {
                Process process = Process.Start(new ProcessStartInfo(entry.UninstallerPath, entry.Arguments) { UseShellExecute = false });
                process.EnableRaisingEvents = true;
                process.Exited += delegate { if (IsHandleCreated) BeginInvoke(new MethodInvoker(RefreshData)); };
                return process;
            }
            catch (Exception ex)
            {
                Logger.LogError("UninstallPrograms.Uninstall", ex.Message, ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Deletes the registry key of every entry whose uninstaller is gone.
        /// </summary>
        public void RemoveInvalidEntries()
        {
            foreach (UninstallEntry entry in entries.FindAll(e => !e.IsValid))
            {
                try
                {
                    entry.Root.DeleteSubKeyTree(UninstallKey + "\\" + entry.KeyName);
                }
                catch (Exception ex)
                {
                    Logger.LogError("UninstallPrograms.RemoveInvalidEntries", ex.Message, ex.StackTrace);
                }
            }
            RefreshData();
        }
    }
}
