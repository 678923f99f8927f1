using System;
using System.Windows.Forms;
using AbCommons.Internet;
using AbFlexTrans;

namespace Obrotia.CryptBox.Framework.BuyForms
{
    /// <summary>A function the user's edition lacks: says so and offers the full version (BuyFullVersionForm).</summary>
    public class OnlyInProVersionForm : DevExpress.XtraEditors.XtraForm
    {
        public OnlyInProVersionForm()
        {
            Text = StringConstants.ApplicationName;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = LanguageManager.Instance.GetTranslation("OnlyInProVersionForm.Text") });
            Button buy = new Button { Dock = DockStyle.Bottom, Text = LanguageManager.Instance.GetTranslation("UpgradeForm.cmdLnkBuy", "Jetzt Online kaufen") };
            buy.Click += delegate { new BuyFullVersionForm().ShowDialog(); DialogResult = DialogResult.OK; };
            Controls.Add(buy);
        }
    }

    /// <summary>
    /// The unregistered copy runs as a 30-day test version: tells how many of the 30 days since the first start
    /// (ProgramManager.ProgramIsInstalledFor) are left and offers the full version. With no day left the test
    /// version has ended: only the full version is offered, and closing the form ends the program (CryptBox_Shown).
    /// </summary>
    public class Enable30DaysVersion : DevExpress.XtraEditors.XtraForm
    {
        public Enable30DaysVersion()
        {
            Text = LanguageManager.Instance.Language.GetEntry("SharewareStartForm.Testversion", "Test Version");
            StartPosition = FormStartPosition.CenterParent;
            DaysLeft = Math.Max(0, 30 - ProgramManager.ProgramIsInstalledFor(ApplicationSettings.SettingsKeeper).Days);
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = LanguageManager.Instance.GetTranslation("Enable30DaysVersion.DaysLeft") + " " + DaysLeft });
            Button buy = new Button { Dock = DockStyle.Bottom, Text = LanguageManager.Instance.GetTranslation("UpgradeForm.cmdLnkBuy", "Jetzt Online kaufen") };
            buy.Click += delegate { new BuyFullVersionForm().ShowDialog(); };
            Button test = new Button { Dock = DockStyle.Bottom, Text = LanguageManager.Instance.Language.GetEntry("SharewareStartForm.UseTestversion"), DialogResult = DialogResult.OK };
            Controls.Add(buy);
            if (DaysLeft > 0)
                Controls.Add(test);
        }

        public int DaysLeft { get; private set; }
    }

    /// <summary>Offers the upgrade from the Lite edition at its price and opens its shop page.</summary>
    public class LiteUpgradeForm : DevExpress.XtraEditors.XtraForm
    {
        public LiteUpgradeForm()
        {
            Text = StringConstants.ApplicationName;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = ProgramManager.LiteUpgradePrice(LanguageManager.Instance.Language, ApplicationSettings.SettingsKeeper) });
            Button buy = new Button { Dock = DockStyle.Bottom, Text = LanguageManager.Instance.GetTranslation("CryptBox.barBtnUpgradeFromLite", "Upgrade") };
            buy.Click += delegate { InternetTools.OpenURL(ProgramManager.GetLiteUpgradeURL()); DialogResult = DialogResult.OK; };
            Controls.Add(buy);
        }
    }
}
