using System;
using System.Windows.Forms;
using AbCommons.Internet;

namespace Obrotia.CryptBox.Framework.BuyForms
{
    /// <summary>Offers the full version at its price and opens the shop (ProgramManager.GetBuyURL).</summary>
    public class BuyFullVersionForm : DevExpress.XtraEditors.XtraForm
    {
        public BuyFullVersionForm()
        {
            Text = StringConstants.ApplicationName;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = ProgramManager.PriceFull(AbFlexTrans.LanguageManager.Instance.Language, ApplicationSettings.SettingsKeeper) });
            Button buy = new Button { Dock = DockStyle.Bottom, Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("BuyFullVersionForm.btnBuy") };
            buy.Click += delegate { InternetTools.OpenURL(ProgramManager.GetBuyURL()); DialogResult = DialogResult.OK; };
            Controls.Add(buy);
        }
    }

    /// <summary>Order by post or phone: the order details the translation gives.</summary>
    public class PhoneForm : DevExpress.XtraEditors.XtraForm
    {
        public PhoneForm()
        {
            Text = StringConstants.ApplicationName;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PhoneForm.Text") });
        }
    }
}
