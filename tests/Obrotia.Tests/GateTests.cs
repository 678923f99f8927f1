using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AbSecurePassword;
using DevExpress.XtraBars;
using DevExpress.XtraWizard;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.BuyForms;
using Obrotia.CryptBox.Storage.SafeDriveHandler;
using Obrotia.CryptBox.Wizards;
using Xunit;
using static Obrotia.Tests.TestSupport;

namespace Obrotia.Tests
{
    /// <summary>The test edition's gates: CryptBox's 30-day trial and its AES-256 choice.</summary>
    public class GateTests
    {
        /// <summary>
        /// Starts CryptBox (Program.Main) with its first start the given days back and the drivers installed. The
        /// user takes the trial form's test version where it offers one, else closes the form; gives whether it
        /// offered the test version and whether the main window then opened (the user leaves it by the ribbon's Exit).
        /// </summary>
        private static (bool offered, bool opened) Start(int daysBack)
        {
            bool reboot, trialShown = false, offered = false, opened = false;
            SolFSHandler.Instance.InstallDrivers("CryptBox", "CryptBox", out reboot);
            ApplicationSettings.SettingsKeeper.SetEntry("CryptBox.IsInstalled", DateTime.Now.AddDays(-daysBack));
            MethodInfo main = typeof(Obrotia.CryptBox.CryptBox).Assembly.GetType("Obrotia.CryptBox.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            Answer(() => main.Invoke(null, new object[] { new string[0] }), form =>
            {
                if (form is Enable30DaysVersion)
                {
                    trialShown = true;
                    Button test = form.Controls.OfType<Button>().SingleOrDefault(b => b.DialogResult == DialogResult.OK);
                    offered = test != null;
                    if (offered)
                        test.PerformClick();
                    else
                        form.Close();
                }
                else if (!(form is Obrotia.CryptBox.CryptBox))
                    form.Close();
                else if (trialShown && !opened && Application.OpenForms.Cast<Form>().Count(f => f.Visible) == 1)
                {
                    opened = true;
                    Get<BarButtonItem>(form, "barBtnExit").PerformClick();
                }
            });
            // The end of the program's process would free its single-instance mutex, which Main leaves owned.
            using (Mutex instance = Mutex.OpenExisting("Obrotia.CryptBox"))
                instance.ReleaseMutex();
            ApplicationSettings.SettingsKeeper.RemoveEntry("CryptBox.IsInstalled");
            Assert.True(trialShown);
            return (offered, opened);
        }

        [Fact]
        public void TrialOpensTheProgramOnlyWhileTestDaysAreLeft()
        {
            Assert.Equal((true, true), Start(29));
            Assert.Equal((false, false), Start(31));
        }

        [Fact]
        public void Aes256InTheNewSafeWizardIsOnlyInTheProVersion()
        {
            NewSafeDriveWizard wizard = NewSafeWizard("Aes" + Guid.NewGuid().ToString("N"));
            EnterTextKey(wizard, "Kx7Qm2Vb9Lp4Rt8Wz3Nc6Hd1Fg5Js0Ya");
            bool proOnly = false;
            Answer(() => Press(wizard, "cmdLnkEncrypt256"), form =>
            {
                if (form == wizard) return;
                proOnly |= form is OnlyInProVersionForm;
                form.Close();
            });
            Assert.True(proOnly);
            Assert.Same(Get(wizard, "wizardPageChooseEncryption"), Get<WizardControl>(wizard, "wizardControl1").SelectedPage);
            Assert.False(File.Exists(Get<Control>(wizard, "txtNewFilePath").Text));
            wizard.Dispose();
        }
    }
}
