using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using AbFlexTrans;
using AbSecurePassword;
using Obrotia.CryptBox.FileTransfer;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Options;
using Obrotia.CryptBox.Wizards;
using System.Windows.Forms;
using Xunit;

namespace Obrotia.Tests
{
    public class CryptBoxProgramTests
    {
        private static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        private static object Get(object o, string field)
        {
            return o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "cbprog-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static FileContainer NewSafe(char letter, string key)
        {
            FileContainer safe = new FileContainer { DriveLetter = letter, SafeName = "Prog" + letter + Guid.NewGuid().ToString("N"), StorageLocation = Path.Combine(NewFolder(), "Safe.safe"), DiskSpace = 1 << 20, LaunchExplorer = false };
            safe.Create(new SecureTextBox { Text = key }.GetPasswordHash(), EncryptionEnum.AES128);
            return safe;
        }

        [Fact]
        public void ImportedSafeIsListedAndDeleteSafeTakesItOffWithItsFile()
        {
            FileContainer created = NewSafe('T', "import key");
            ImportSafeDriveWizard wizard = new ImportSafeDriveWizard();
            ((Control)Get(wizard, "txtStorageLocation")).Text = created.StorageLocation;
            ((Control)Get(wizard, "txtSafeName")).Text = created.SafeName;

            FileContainer imported = wizard.Import();
            Assert.Same(imported, SafeDriveVolumeManager.Instance.SafeDrives[created.SafeName]);
            imported.Open(new SecureTextBox { Text = "import key" }.GetPasswordHash());

            DeleteSafe.Delete(imported, true);
            Assert.False(SafeDriveVolumeManager.Instance.SafeDrives.Contains(created.SafeName));
            Assert.False(imported.IsOpen || File.Exists(created.StorageLocation));
        }

        [Fact]
        public void DefaultShredderAlgorithmIsStored()
        {
            ManageShredderAlgorithm form = new ManageShredderAlgorithm();
            ((System.Windows.Forms.RadioButton)Get(form, "radioGerman")).Checked = true;
            Call(form, "btnOK_Click", null, EventArgs.Empty);
            Assert.Equal(5, ApplicationSettings.Instance.ShredderAlgorithm);
            Assert.True(((System.Windows.Forms.RadioButton)Get(new ManageShredderAlgorithm(), "radioGerman")).Checked);
        }

        [Fact]
        public void LanguageChoiceIsStoredAndReloaded()
        {
            string before = LanguageManager.Instance.Language.LanguageCultureName;
            ManageLanguage.SetLanguage(CultureInfo.GetCultureInfo("de"));
            Assert.Equal("de", LanguageManager.Instance.Language.LanguageCultureName);
            ManageLanguage.SetLanguage(CultureInfo.GetCultureInfo(before.Length == 0 ? "en" : before));
        }
    }
}
