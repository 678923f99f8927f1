/*
 * Fills the captions, descriptions and button labels of the disk encryption wizard form and its
 * pages with localized text. Each value comes either from a shared constant in the Framework
 * StringConstants class or from LanguageManager.Instance.GetTranslation, called with a key under
 * the DiskEncryptionWizard, Wizards or EmergencyUSB prefix. The method only writes Text and
 * Description properties and makes no other change to wizard state, so running it again reapplies
 * the same lookups. Some controls are assigned more than once, and because the statements run top
 * to bottom, the last assignment decides what the user sees.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Windows.Forms;
using Obrotia.CryptBox.Framework;
using DevExpress.XtraEditors;
using Image=System.Drawing.Image;
using System.Management;
using System.Runtime.InteropServices;
using Obrotia.Info;
using AbFlexTrans;


namespace Obrotia.CryptBox.DiskEncryption
{
    using CryptBox = global::Obrotia.CryptBox;
    public partial class DiskEncryptionWizard : XtraForm
    {        
        /// <summary>
        /// Takes no input and returns nothing; it only writes control properties. It must run after
        /// the designer code has created the controls, because every statement dereferences a
        /// control field such as wizardControl1 or a wizard page, and a null field would throw
        /// before the remaining labels are set.
        /// </summary>
        private void UpdateLanguage()
        {
            // Sets the form's own title bar text. The key sits under the shared Wizards prefix
            // rather than DiskEncryptionWizard, so this title can share its translation with other
            // wizards that use the same key.
            Text = LanguageManager.Instance.GetTranslation("Wizards.CryptBoxWizard", "CryptBox Wizard");
        
            this.wizardControl1.NextText = CryptBox.Framework.StringConstants.Next;
            // This assignment overwrites the previous one, so the Next button shows this form. The
            // leading ampersand marks the first character as the Windows Forms keyboard access
            // key, and the trailing " >" adds an arrow; for a constant of "Next" the button reads
            // "Next >" with N as the mnemonic.
            this.wizardControl1.NextText = "&" + CryptBox.Framework.StringConstants.Next + " >";
            this.wizardControl1.CancelText = CryptBox.Framework.StringConstants.Cancel;
            this.wizardControl1.FinishText = StringConstants.Finish;

            // The password type page offers four command links: text password, picture password,
            // USB key and iPod key. Each link gets a title and a separate description from its own
            // pair of constants.
            this.wizardPagePasswordType.Text = CryptBox.Framework.StringConstants.wPasswordType;
            this.commandLinkTextPassword.Text = CryptBox.Framework.StringConstants.wPasswordTypeCmdLinkPassword;
            this.commandLinkTextPassword.Description = CryptBox.Framework.StringConstants.wPasswordTypeCmdLinkPasswordDescription;
            this.commandLinkPicPassword.Text = CryptBox.Framework.StringConstants.wPasswordTypeCmdLinkPicPass;
            this.commandLinkPicPassword.Description = CryptBox.Framework.StringConstants.wPasswordTypeCmdLinkPicPassDescription;
            this.commandLinkUSBPassword.Text = CryptBox.Framework.StringConstants.wPasswordTypeCmdLinkUSBPass;
            this.commandLinkUSBPassword.Description = CryptBox.Framework.StringConstants.wPasswordTypeCmdLinkUSBPassDescription;
            this.commandLinkIpodPassword.Text = CryptBox.Framework.StringConstants.wPasswordTypeCmdLinkIpodPass;
            this.commandLinkIpodPassword.Description = CryptBox.Framework.StringConstants.wPasswordTypeCmdLinkIpodPassDescription;

            // The safe name page is the first page here to use a LanguageManager key instead of a
            // shared constant. Each call passes a lookup key together with inline English text.
            this.wizardPageSafeName.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.wizardPageSafeName", "Safe name and drive letter");
            this.lblSafeNameDescription.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblSafeNameDescription", "Please type in a name for your safe");
            // The plain and secure text password pages get the same three constants, so both show
            // identical prompts and an identical generate button caption.
            this.wizardPageTextPassword.Text = CryptBox.Framework.StringConstants.wTextPassword;
            this.lblEnterPassword.Text = CryptBox.Framework.StringConstants.wTextPasswordTypeInPassword;
            this.lblRepeatPassword.Text = CryptBox.Framework.StringConstants.wTextPasswordRetypePassword;
            this.btnGeneratePassword.Text = CryptBox.Framework.StringConstants.wTextPasswordGeneratePassword;
            this.wizardPageSecureTextPassword.Text = CryptBox.Framework.StringConstants.wTextPassword;
            this.lblEnterPassword2.Text = CryptBox.Framework.StringConstants.wTextPasswordTypeInPassword;
            this.lblRepeatPassword2.Text = CryptBox.Framework.StringConstants.wTextPasswordRetypePassword;
            this.btnGeneratePassword2.Text = CryptBox.Framework.StringConstants.wTextPasswordGeneratePassword;
            // Only the reset button is labelled on the picture password page.
            this.wizardPagePicPassword.Text = CryptBox.Framework.StringConstants.wPicPass;
            this.btnPicPassReset.Text = CryptBox.Framework.StringConstants.Reset;
            // The USB and iPod key pages follow the same layout: page title, description label,
            // group box caption and a refresh button, and both refresh buttons share the Refresh
            // constant.
            this.wizardPageUSBPassword.Text = CryptBox.Framework.StringConstants.wUSBPassUseUSBAsKey;
            this.lblUSBDescription.Text = CryptBox.Framework.StringConstants.wUSBPassDescription;
            this.grpCtrlUSBList.Text = CryptBox.Framework.StringConstants.wUSBPassUSBDrives;
            this.btnRefreshUSBList.Text = CryptBox.Framework.StringConstants.Refresh;
            this.wizardPageIpodPassword.Text = CryptBox.Framework.StringConstants.wIpodPassUseIpodAsKey;
            this.lblIpodDescription.Text = CryptBox.Framework.StringConstants.wIpodPassDescription;
            this.grpControlIpod.Text = CryptBox.Framework.StringConstants.wIpodPassIpods;
            this.btnRefreshIpodPassControl.Text = CryptBox.Framework.StringConstants.Refresh;
            // The progress page caption set here is replaced later in this method by a
            // LanguageManager translation, so this value is not the one left on the page.
            this.wizardPageProgress.Text = CryptBox.Framework.StringConstants.InProgress;
            // The status label starts as the Creating constant with "..." appended, for example
            // "Creating...".
            this.lblProgressStatus.Text = CryptBox.Framework.StringConstants.Creating + "...";
            // The completion page and its heading both get the Complete constant here, but the
            // heading is reassigned further down to its own translation key.
            this.completionWizardPage1.Text = CryptBox.Framework.StringConstants.Complete;
            this.lblSetupComplete.Text = CryptBox.Framework.StringConstants.Complete;
            this.chkOpenSecureDrive2.Text = CryptBox.Framework.StringConstants.wCompletionOpenOnFinish;
            this.chkCreateDesktopShortcut2.Text = CryptBox.Framework.StringConstants.wCompletionCreateShortcut;

     
            // The main title comes from the application name constant and the subtitle from a
            // translation, so only the subtitle changes with the language.
            lblTitle.Text = StringConstants.ApplicationName;
            lblTitle2.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblTitle2", "Disk Encryption");
            lblWizardDescription.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblWizardDescription", "This wizard helps you to encrypt your harddisks. It´s also possible to encrypt your systemdrive while Windows is running. Just choose a drive and follow the wizard steps.");

            // The boot loader info page explains, in three numbered labels, the order of system
            // drive encryption: install the boot loader, restart Windows, then start encryption
            // after the restart.
            wizardPageBootLoaderInstallInfo.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.wizardPageBootLoaderInstallInfo", "Systemlaufwerk verschlüsseln");
            lblSystemEncryptionInfo1.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblSystemEncryptionInfo1", "CryptBox verschlüsselt auch Ihr System-Laufwerk komplett.  Dabei wird ein Boot-Lader installiert, der Sie vor dem Windows-Start nach einem Passwort fragt. Folgende Schritte sind nötig:");
            lblSystemEncryptionStep1.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblSystemEncryptionStep1", "Im ersten Schritt wird der CryptBox Boot-Lader installiert.");
            lblSystemEncryptionStep2.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblSystemEncryptionStep2", "Anschließend werden Sie dazu aufgefordert Windows neu zu starten. Die Verschlüsselung kann erst beginnen, nachdem Windows neugestartet wurde.");
            lblSystemEncryptionStep3.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblSystemEncryptionStep3", "CryptBox startet automatisch beim nächsten Windows-Start und fragt Sie, ob mit der System-Verschlüsselung begonnen werden soll. Sie können währenddessen am PC arbeiten. Die Verschlüsselung lässt sich zudem pausieren und später wieder fortsetzen.");

            // The warning page before boot loader installation uses two labels, one about
            // replacing the Windows boot loader and the need for a rescue CD, and one about the
            // password being unrecoverable.
            wizardPageBootLoaderInstallationWarning.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.wizardPageBootLoaderInstallationWarning", "Systemlaufwerk verschlüsseln: Warnhinweise");
            lblBootLoaderInstallationWarningTitle.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblBootLoaderInstallationWarningTitle", "Warnhinweise zur Systemlaufwerks-Verschlüsselung");
            lblBootLoaderInstallationWarning.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblBootLoaderInstallationWarning", "Der CryptBox Boot-Lader ersetzt den Windows Boot-Lader. Bitte erstellen Sie unbedingt im Anschluss eine Notfall-CD. Falls der CryptBox Boot-Lader einmal überschrieben oder beschädigt sein sollte, können Sie Ihr System so immer noch starten und notfalls entschlüsseln.");
            lblBootLoaderInstallationWarning2.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblBootLoaderInstallationWarning2", "Merken Sie sich Ihr Passwort unbedingt! Haben Sie Ihr Passwort einmal vergessen, ist es unmöglich die Daten wiederherzustellen.");

            // The labels set here repeat the three step texts of the boot loader info page, but
            // under their own keys, so the two pages can be translated separately.
            wizardPageSystemEncryptionBeginInfo.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.wizardPageSystemEncryptionBeginInfo", "Systemlaufwerk verschlüsseln");
            wizardPageSystemEncryptionBeginInfoTitle.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.wizardPageSystemEncryptionBeginInfoTitle", "CryptBox verschlüsselt auch Ihr System-Laufwerk komplett. Dabei geht CryptBox folgendermaßen vor:");
            lblBootLoaderInstalledStep1.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblBootLoaderInstalledStep1", "Im ersten Schritt wird der CryptBox Boot-Lader installiert.");
            lblBootLoaderInstalledStep2.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblBootLoaderInstalledStep2", "Anschließend werden Sie dazu aufgefordert Windows neu zu starten. Die Verschlüsselung kann erst beginnen, nachdem Windows neugestartet wurde.");
            lblBootLoaderInstalledStep3.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblBootLoaderInstalledStep3", "CryptBox startet automatisch beim nächsten Windows-Start und fragt Sie, ob mit der System-Verschlüsselung begonnen werden soll. Sie können währenddessen am PC arbeiten. Die Verschlüsselung lässt sich zudem pausieren und später wieder fortsetzen.");
        
            // This page offers a choice between continuing system encryption and decrypting the
            // system drive. Each command link has a matching info label.
            wizardPageChooseDeOrEncryption.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.wizardPageChooseDeOrEncryption", "Systemlaufwerk Ver- oder Entschlüsselung");
            cmdLinkContinueSystemEncryption.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.cmdLinkContinueSystemEncryption", "System-Verschlüsselung fortsetzen");
            wizardPageChooseDeOrEncryptionContinuationInfo.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.wizardPageChooseDeOrEncryptionContinuationInfo", "Setzt Verschlüsselung des Systemlaufwerks fort");

            // The decryption link's info text says the boot loader is removed when decryption
            // finishes.
            cmdLinkContinueSystemDecryption.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.cmdLinkContinueSystemDecryption", "System-Laufwerk entschlüsseln");
            wizardPageChooseDeOrEncryptionDecryptionInfo.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.wizardPageChooseDeOrEncryptionDecryptionInfo", "Am Ende des Entschlüsselungs-Prozesses wird der CryptBox Boot-Lader automatisch entfernt.");
         
            // The system encryption warning page says the computer must not be switched off or
            // unplugged during encryption or decryption, and that the process can be paused.
            wizardPageSystemEncryptionWarning.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.wizardPageSystemEncryptionWarning", "Systemlaufwerk verschlüsseln: Warnhinweise");
            lblSystemEncryptionWarningTitle.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblSystemEncryptionWarningTitle", "Warnhinweise zur Systemlaufwerks-Verschlüsselung");
            lblSystemEncryptionWarning.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblSystemEncryptionWarning", "Bitte beachten Sie, dass der Computer während der Ver- oder Entschlüsselung auf keinen Fall ausgeschaltet oder vom Stromnetz getrennt werden darf, da sonst akute Gefahr für einen Datenverlust herrscht.");
            lblSystemEncryptionWarning2.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblSystemEncryptionWarning2", "Sie können die Verschlüsselung zu jedem Zeitpunkt pausieren und zu einem späteren Zeitpunkt fortsetzen.");

            // The format type page for non-system drives offers two paths. Encrypt-and-format
            // wipes existing data, and live encryption keeps it but needs a valid file system on
            // an unencrypted drive and Windows Vista or later.
            wizardPageChooseNonSysEncryptionFormatType.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.wizardPageChooseNonSysEncryptionFormatType", "Laufwerk verschlüsseln");
            cmdLinkEncryptAndFormat.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.cmdLinkEncryptAndFormat", "Laufwerk verschlüsseln und formatieren");
            cmdLinkEncryptAndFormat.Description = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.cmdLinkEncryptAndFormat.Description", "Encrypts and Formats the drive");
            lblWarnEncryptAndFormat.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblWarnEncryptAndFormat", "Achtung: Diese Option entfernt alle bestehenden Daten auf diesem Laufwerk und erstellt ein leeres verschlüsseltes Laufwerk.");
            cmdLinkLiveEncrypt.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.cmdLinkLiveEncrypt", "Laufwerk verschlüsseln");
            cmdLinkLiveEncrypt.Description = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.cmdLinkLiveEncrypt.Description", "Encrypts all existing data on the drive");
            lblWarnLiveEncrypt.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblWarnLiveEncrypt", "Nur anwendbar auf unverschlüsselte Laufwerke mit einem gültigen Dateisystem. Diese Option ist erst ab Windows Vista verfügbar.");
         
            // This overwrites the progress page caption set earlier from the InProgress constant,
            // so this translation is what the page shows.
            wizardPageProgress.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.wizardPageProgress", "In Arbeit");
            // This label is assigned again near the end of the method with another key, and that
            // later value replaces this one.
            lblProgressDescriptionCopy.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblProgressDescriptionCopy", "Assistent arbeitet. Bitte warten...");

            // The warning page for the encrypt-and-format path says the drive will be fully
            // formatted and its files deleted.
            wizardPageEncryptionAndFormatWarning.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.wizardPageEncryptionAndFormatWarning", "Laufwerksverschlüsselung Warnhinweise");
            lblEncryptionWarningTitle.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblEncryptionWarningTitle", "Warnhinweise zur Laufwerks-Verschlüsselung");
            lblEncryptionWarning1.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblEncryptionWarning1", "Bitte beachten Sie, dass das Laufwerk in diesem Fall vollständig formatiert wird und deshalb alle Dateien, die aktuell auf dem Laufwerk liegen, gelöscht werden.");
            lblEncryptionWarning2.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblEncryptionWarning2", "Merken Sie sich Ihr Passwort unbedingt! Haben Sie Ihr Passwort einmal vergessen, ist es unmöglich die Daten wiederherzustellen.");


         
            // The boot loader installed page lists three steps: installation done, a restart
            // prompt at the end of the wizard, and encryption starting after the restart.
            lblBootLoaderInstalledTitle.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblBootLoaderInstalledTitle", "Boot-Lader installiert");
            lblFinishedBootLoaderInstallationStep1.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblFinishedBootLoaderInstallationStep1", "Der CryptBox Boot-Lader wurde erfolgreich installiert.");
            lblFinishedBootLoaderInstallationStep2.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblFinishedBootLoaderInstallationStep2", "Am Ende dieses Wizards werden Sie dazu aufgefordert Windows neu zu starten. Bitte schließen Sie vorher alle Dokumente und Programme. Die Verschlüsselung kann erst nach dem Neustart beginnen.");
            lblFinishedBootLoaderInstallationStep3.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblFinishedBootLoaderInstallationStep3", "CryptBox startet automatisch beim nächsten Windows-Start und fragt Sie, ob mit der System-Verschlüsselung begonnen werden soll. Sie können währenddessen am PC arbeiten. Die Verschlüsselung lässt sich zudem pausieren und später wieder fortsetzen.");
         
            // The error page text tells the user to restart the computer and try again.
            lblErrorTitle.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblErrorTitle", "Fehler aufgetreten");
            lblError.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblError", "Es ist ein Fehler aufgetreten. Bitte starten Sie Ihren Computer neu und versuchen Sie es noch einmal.");

            // The system encryption finished page has a title and three step labels, plus a check
            // box that offers to start the rescue CD wizard afterwards.
            lblFinishedSystemEncryptionTitle.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblFinishedSystemEncryptionTitle", "System-Laufwerk verschlüsselt");
            lblFinishedSystemEncryptionStep1.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblFinishedSystemEncryptionStep1", "Der CryptBox Boot-Lader wurde erfolgreich installiert.");
            lblFinishedSystemEncryptionStep2.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblFinishedSystemEncryptionStep2", "Windows wurde erfolgreich neugestartet.");
            lblFinishedSystemEncryptionStep3.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblFinishedSystemEncryptionStep3", "Die Verschlüsselung wurde erfolgreich durch CryptBox abgeschlossen.");
            chkEditCreateRescueCD.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.chkEditCreateRescueCD", "Im Anschluss den Assistenten für das Erstellen einer Notfall-CD starten.");

            // This replaces the Complete constant set earlier on lblSetupComplete, so the
            // completion heading ends with this translation.
            lblSetupComplete.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblSetupComplete", "Verschlüsselung abgeschlossen");
            lblFinishDesc.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblFinishDesc", "Ihr Laufwerk wurde erfolgreich verschlüsselt");

            // The pages for finished decryption, paused encryption and paused decryption each get
            // a title and a one-line message.
            lblFinishedSystemDecryptionTitle.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblFinishedSystemDecryptionTitle", "System-Laufwerk entschlüsselt");
            lblFinishedSystemDecryption.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblFinishedSystemDecryption", "Ihr System-Laufwerk wurde erfolgreich entschlüsselt.");

            lblSystemEncryptionPausedTitle.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblSystemEncryptionPausedTitle", "System-Laufwerk Verschlüsselung pausiert");
            lblSystemEncryptionPaused.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblSystemEncryptionPaused", "Die System-Laufwerksverschlüsselung wurde erfolgreich pausiert und kann zu einem späteren Zeitpunkt fortgesetzt werden.");

            lblFinishSystemDecryptionPausedTitle.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblFinishSystemDecryptionPausedTitle", "Laufwerk Entschlüsselung pausiert");
            lblFinishSystemDecryptionPaused.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblFinishSystemDecryptionPaused", "Die System-Laufwerksentschlüsselung wurde erfolgreich pausiert und kann zu einem späteren Zeitpunkt fortgesetzt werden.");
            
         
            // These two calls pass only a key and no inline text, so the labels show whatever
            // LanguageManager returns for that key. Their keys use the paused names, not the
            // aborted names.
            lblFinishEncryptionAbortedTitle.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblEncryptionPausedTitle");
            lblFinishEncryptionAborted.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblEncryptionPaused");

         
            // This is the second assignment to lblProgressDescriptionCopy in this method, with a
            // different key, so this English text and key replace the earlier translation.
            lblProgressDescriptionCopy.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblProgressDescription", "Wizard is working. Please wait...");

         
            // Sets the wizard control's own Text, separate from the form title set at the top of
            // the method.
            wizardControl1.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.wizardControl1", "Drive Enryption");

            // The continue drive encryption page has a command link, an info label and a label for
            // a wrong password, so encryption of a non-system drive can be resumed.
            wizardPageContinueNonSysEncryption.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.wizardPageContinueNonSysEncryption", "Continue Drive Encryption");
            cmdLinkContinueDriveEncryption.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.cmdLinkContinueDriveEncryption", "Continue Drive Encryption");
            lblContineDriveEncryptionInfo.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblContinueDriveEncryptionInfo", "Please click on the button, to let CryptBox continue encrypting your drive.");
            // The wrong password label and the link description pass only a key and no inline
            // text. The description uses the same key as the link title.
            lblContinueDriveEncryptionWrongPassword.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblContinueDriveEncryptionWrongPassword");
            cmdLinkContinueDriveEncryption.Description = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.cmdLinkContinueDriveEncryption");

            // The multi-boot warning title and text and the Yes and No radio buttons all pass only
            // keys, so their text comes entirely from LanguageManager.
            lblMultiBootWarningTitle.Text =LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblMultiBootWarningTitle");
            lblMultiBootWarning.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.lblMultiBootWarning");
            radioBtnMultiBootNo.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.radioBtnMultiBootNo");
            radioBtnMultiBootYes.Text = LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.radioBtnMultiBootYes");

            //Emergency USB
            lblEmergencyUSB.Text = LanguageManager.Instance.GetTranslation("EmergencyUSB.lblEmergencyUSB", "The encryption can only be opened with the help of your chosen USB sticks. If the USB stick is lost or suffers a defect, you can now create an emergency key." +
                    "You can open the safe with the emergency key. Please keep the emergency key in a safe place.");
            // The emergency USB key page is the last group. Its description label text is built
            // from two joined string literals, and the page title and create button get their own
            // keys under the EmergencyUSB prefix.
            btnEmergencyCreate.Text = LanguageManager.Instance.GetTranslation("EmergencyUSB.btnEmergencyCreate", "Generate emergency key");
            wizardPageUSBemergency.Text = LanguageManager.Instance.GetTranslation("EmergencyUSB.wizardPageUSBemergency", "Emergency key generation");

        }  
    }
}
