/*
 * A fixed-size user control for choosing a picture password. The user clicks a sequence of
 * pictures in a selection grid and, in confirmation mode, repeats the same sequence in a second
 * grid. One category combo switches both grids between pictures and symbols and resets them. Each
 * change in either grid refreshes a count label and raises events: hasUnconfirmedPassword while
 * the first tab is shown and enough pictures are chosen, and hasPassword once no confirmation is
 * needed or both sequences match.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AbSecurePassword;
using Obrotia.CryptBox.Controls;
using AbFlexTrans;

namespace Obrotia.CryptBox.Framework.Controls
{
    public partial class PicPassSelectorControl : UserControl
    {
        /// <summary>
        /// When true, the password only counts once the repeat grid matches the selection grid; the
        /// count label is shown only in this mode.
        /// </summary>
        private bool doConfirm;
        /// <summary>
        /// The parameterless constructor turns on confirmation mode.
        /// </summary>
        public PicPassSelectorControl() : this(true)
        {
            
        }

        public PicPassSelectorControl(bool doConfirm)
        {
            this.InitializeComponent();

            // Any exception from a translation lookup is ignored, so the labels keep their
            // designer texts.
            try
            {
                this.Text = doConfirm ?
                    LanguageManager.Instance.GetTranslation("PicPassSelector.TitleConfirm", "Create Picture Password") :
                    LanguageManager.Instance.GetTranslation("PicPassSelector.TitleNoConfirm", "Select Picture Password");

                this.lblCategory.Text = LanguageManager.Instance.GetTranslation(
                    "PicPassSelector.lblCategory", "Category");
                this.lblSelectionInfo.Text = doConfirm ?
                    LanguageManager.Instance.GetTranslation("PicPassSelector.lblSelectionInfo",
                    "In the pictures series above, click on the pictures in any order of your choice. Then click on 'Repeat' to confirm your selection.") :
                    LanguageManager.Instance.GetTranslation("PicPassSelector.lblSelectionInfo.noConfirm",
                    "In the pictures series above, click on the pictures in any order of your choice.");
                this.lblRepeatInfo.Text = LanguageManager.Instance.GetTranslation("PicPassSelector.lblRepeatInfo", "Click on the same order of pictures that you chose under 'Selection', and click on 'OK'. Please remember the order of pictures as it will be used as your password.");
                this.lblSelectionInfo.Text = doConfirm ?
                    LanguageManager.Instance.GetTranslation("PicPassSelector.lblSelectionInfo",
                    "In the pictures series above, click on the pictures in any order of your choice. Then click on 'Repeat' to confirm your selection.") :
                    LanguageManager.Instance.GetTranslation("PicPassSelector.lblSelectionInfo.noConfirm",
                    "In the pictures series above, click on the pictures in any order of your choice.");

                // Item order matters: index 0 maps to Picture and any other index maps to Symbols
                // in cboCategory_SelectedIndexChanged.
                this.cboCategory.Properties.Items.Add(
                    LanguageManager.Instance.GetTranslation("PicPassSelectorControl.Photos", "Photos"));
                this.cboCategory.Properties.Items.Add(
                    LanguageManager.Instance.GetTranslation("PicPassSelectorControl.Symbols", "Symbols"));        
            }
            catch { }

            // Setting the index fires cboCategory_SelectedIndexChanged, which applies the image
            // style and calls Reset.
            cboCategory.SelectedIndex = 0;

            SetConfirmationMode(doConfirm);

            // With the tab headers hidden, the page only changes in code, through Reset and
            // GoToRepeatTab.
            this.tabPicControls.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        }

        public void SetConfirmationMode(bool doConfirm)
        {
            // Only the flag and the label visibility change here; pictures already chosen are
            // kept.
            this.doConfirm = doConfirm;
            this.lblPasswordLength.Visible = doConfirm;
        }

        /// <summary>
        /// Lädt die Bilder
        /// </summary>
        public void LoadImages()
        {
            picPassControl.LoadImages();
            picPassControlRepeat.LoadImages();
           
        }

        /// <summary>
        /// Das gewählte Passwort
        /// </summary>
        public string Password
        {
            get
            {
                // Only the selection grid's sequence is returned; HasConfirmedPassword reports
                // whether the repeat grid matches it.
                return picPassControl.Password;
            }
        }

        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // umschaltbar auf Symbole oder Bilder
            picPassControl.ImageStyle = cboCategory.SelectedIndex == 0 ? ImageStyle.Picture : ImageStyle.Symbols;
            picPassControlRepeat.ImageStyle = cboCategory.SelectedIndex == 0 ? ImageStyle.Picture : ImageStyle.Symbols;

            // categoryChanged is raised before Reset, so its handlers run while the old sequences
            // are still in place.
            if (categoryChanged != null)
                categoryChanged();

            Reset();
        }

        /// <summary>
        /// Both grids call this handler. With confirmation, picks one to five only update the
        /// label, and the sixth pick on tab 0 raises hasUnconfirmedPassword. hasPassword waits
        /// until the repeat sequence matches. Without confirmation, every change raises
        /// hasPassword, and also hasUnconfirmedPassword on tab 0, even with fewer than six
        /// pictures.
        /// </summary>
        private void picPassControl_PasswordChanged()
        {
            this.SetPasswordLengthLabel();
            if ((this.doConfirm && this.HasUnconfirmedPassword) || !this.doConfirm)
            {
                if (this.tabPicControls.SelectedTabPageIndex == 0 && hasUnconfirmedPassword != null)
                    this.hasUnconfirmedPassword();
            }
            else
            {
                return;
            }

            if (this.doConfirm && !this.HasConfirmedPassword)
                return;
            if (this.hasPassword != null)
                this.hasPassword();
        }

        private void SetPasswordLengthLabel()
        {
            // The count always comes from the selection grid, even when the change came from the
            // repeat grid.
            this.lblPasswordLength.Text = LanguageManager.Instance.Language.GetEntry(
                "CryptBox.PicPassControl.Length",
                this.picPassControl.Length.ToString());
        }

        /// <summary>
        /// Clears both grids, refreshes the count and goes back to the selection page.
        /// </summary>
        public void Reset()
        {
            this.picPassControl.Reset();
            this.picPassControlRepeat.Reset();
            this.SetPasswordLengthLabel();
            this.tabPicControls.SelectedTabPageIndex = 0;
        }

        public void GoToRepeatTab()
        {
            this.tabPicControls.SelectedTabPageIndex = 1;
        }

        public bool HasUnconfirmedPassword
        {
            get
            {
                // Six pictures is the minimum, matching the "Minimum: 6" label text.
                if (this.picPassControl.Length < 6)
                    return false;
                return true;
            }
        }

        public bool HasConfirmedPassword
        {
            get
            {
                // Compares the whole sequences as strings, and only after the selection grid holds
                // at least six pictures.
                return this.HasUnconfirmedPassword && this.picPassControl.Password.Equals(picPassControlRepeat.Password);
            }
        }

        public delegate void SimpleDelegate();

        public event SimpleDelegate hasPassword;
        public event SimpleDelegate hasUnconfirmedPassword;
        public event SimpleDelegate hasValidPassword;
        public event SimpleDelegate categoryChanged;
    }
}
