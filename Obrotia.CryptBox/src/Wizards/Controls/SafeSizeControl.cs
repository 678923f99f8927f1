/*
 * A wizard page that lets the user choose a container size in whole megabytes, between SizeMin and
 * a ceiling taken from a drive's free space. SetMaxFilesizeFor measures that space, trims it for
 * CD, portable and FAT or FAT32 targets, and assigns SizeMax. The SizeMax and SizeMin setters call
 * SetSizeLimits, which refreshes the labels and the spin-box range and then runs the box handler
 * to clamp the current value. A spin box and a 0..1000 slider edit the same value: the slider maps
 * exponentially to megabytes and back through GetTextEditResult and GetTrackBarPosition, and each
 * change handler detaches both handlers while it writes. SizeChoosen hands the result out in
 * bytes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;

using Obrotia.Logging;

using System.ComponentModel;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Helper;
using System.Drawing;
using AbFlexTrans;

namespace Obrotia.CryptBox.Wizards.Controls
{
    public class SafeSizeControl : UserControl
    {
        [DllImport("kernel32.dll", EntryPoint = "GetDriveType")]
        public static extern System.IO.DriveType GetDriveType(
        [MarshalAs(UnmanagedType.LPStr)]
        string lpRootPathName);

        #region private nummern / private numbers

        /// <summary>
        /// Slider positions 0..1000 map exponentially to a percentage of the maximum: percent =
        /// steigung^pos - 1. Position 500 gives about 9.0 percent, so 180 MB of a 2000 MB maximum;
        /// position 1000 gives only about 99.4 percent.
        /// </summary>
        private const double steigung = 1.00462;

        #endregion
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.LabelControl lblMinValue;
        private DevExpress.XtraEditors.TrackBarControl numSizeOfDriveTrackBar;
        private DevExpress.XtraEditors.LabelControl lblSizeHowBig;
        private DevExpress.XtraEditors.LabelControl lblSizeDescriptionText2;
        private DevExpress.XtraEditors.LabelControl lblSizeDescriptionText1;
        private DevExpress.XtraEditors.LabelControl lblMaxValue;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.SpinEdit numSizeOfDriveTextEdit;
        private DevExpress.XtraEditors.LabelControl lblSizeTextEdit;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.ComponentModel.IContainer components = null;

        #region sizemax

        /// <summary>
        /// Upper limit in bytes; it starts at 10 MiB, so before SizeMax is assigned both bounds are
        /// equal.
        /// </summary>
        private long sizeMax;

        #endregion
        #region sizemin

        /// <summary>
        /// Lower limit in bytes, never below 10 MiB because the setter floors it and the
        /// constructor starts it there.
        /// </summary>
        private long sizeMin;

        #endregion
        /// <summary>
        /// The fields are set directly rather than through the properties, so SetSizeLimits does
        /// not run here. The box keeps its designer range of 2..2 and the slider its 0..100 until
        /// SizeMax or SizeMin is first assigned.
        /// </summary>
        public SafeSizeControl()
        {
            //
            // required for windows.forms classes composition designer support
            //
            this.InitializeComponent();

            // 10485760 bytes is 10 MiB, the floor that SizeMin also enforces.
            this.sizeMax = this.sizeMin = 10485760;

            // These three labels take their text from StringConstants; lblSizeDescriptionText2 is
            // filled later by SetSizeLimits.
            lblSizeDescriptionText1.Text = StringConstants.wChooseSizeDescription1;
            lblSizeHowBig.Text = StringConstants.wChooseSizeHowBig;
            lblSizeTextEdit.Text = StringConstants.wChooseSizeTextEdit;
        }

        #region bPortableSafe

        private bool bPortableSafe;

        /// <summary>
        /// Read only by SetMaxFilesizeFor, so it must be set before that call for the 96 bytes to
        /// be taken off.
        /// </summary>
        public bool IsPortableSafe
        {
            get { return this.bPortableSafe; }
            set { this.bPortableSafe = value; }
        }

        #endregion
        #region sizemax

        /// <summary>
        /// In bytes. The setter reapplies all limits at once and does not compare the value with
        /// SizeMin.
        /// </summary>
        public long SizeMax
        {
            get
            {
                return this.sizeMax;
            }
            set
            {
                this.sizeMax = value;
                this.SetSizeLimits();
            }
        }

        #endregion
        /// <summary>
        /// Serves both as the spin-box maximum and as the 100 percent mark in the slider mapping.
        /// </summary>
        private long SizeMaxInMb
        {
            get
            {
                // Integer division truncates: 2,097,152,000 bytes gives 2000 MB.
                return this.sizeMax / (1024 * 1024);
            }
        }
        #region sizemin

        public long SizeMin
        {
            get
            {
                return this.sizeMin;
            }
            set
            {
                this.sizeMin = Math.Max(10485760, value);
                this.SetSizeLimits();
            }
        }

        #endregion
        /// <summary>
        /// With the 10 MiB floor on sizeMin, this is at least 10.
        /// </summary>
        public long SizeMinMb
        {
            get
            {
                return this.sizeMin / (1024 * 1024);
            }
        }
        #region sizechoosen

        /// <summary>
        /// Example: a box value of 500 gives 524,288,000 bytes; the long cast comes first, so the
        /// product cannot overflow int.
        /// </summary>
        public long SizeChoosen
        {
            get
            {
                // The box holds whole megabytes; this returns bytes.
                return ((long)this.numSizeOfDriveTextEdit.Value) * 1024 * 1024;
            }
            set
            {
                // Writes straight into the MB box, so the value is taken in megabytes, unlike the
                // getter, which returns bytes.
                this.numSizeOfDriveTextEdit.Value = (decimal)value;
            }
        }

        #endregion
        #region nameofdrive

        /// <summary>
        /// Holds the drive root from DriveInfo or the literal NetworkSafe; SetSizeLimits puts it
        /// into the description label.
        /// </summary>
        private string strNameOfDrive;

        public string NameOfDrive
        {
            get { return this.strNameOfDrive; }
            set { this.strNameOfDrive = value; }
        }

        #endregion
        /// <summary>
        /// Must run after any change to sizeMax or sizeMin. It rewrites the size labels, narrows
        /// the spin box to SizeMinMb..SizeMaxInMb, fixes the slider range and resynchronises both
        /// editors.
        /// </summary>
        private void SetSizeLimits()
        {
            this.lblMinValue.Text = String.Format("{0} MB", 10);

            // Any failure in the lookup or in formatting leaves this label unchanged.
            try
            {
                // The lookup takes a key and an English template; {0} receives the formatted
                // maximum and {1} the current NameOfDrive.
                this.lblSizeDescriptionText2.Text = String.Format(AbFlexTrans.LanguageManager.Instance.GetTranslation("Common.CalculateSize", "Given your operating and file system, a maximum of {0} can be used on drive {1}."),
                  DirectoryHelper.GetSizeAsString(sizeMax), this.NameOfDrive);
            }
            catch
            {
            }

            this.lblMaxValue.Text = DirectoryHelper.GetSizeAsString(this.sizeMax);
            this.lblMinValue.Text = DirectoryHelper.GetSizeAsString(this.sizeMin);

            // Both bounds are whole megabytes, truncated by integer division.
            this.numSizeOfDriveTextEdit.Properties.MinValue = this.SizeMinMb;
            this.numSizeOfDriveTextEdit.Properties.MaxValue = this.SizeMaxInMb;

            // The slider range 0..1000 replaces the designer's 0..100; steigung is tuned to this
            // range.
            this.numSizeOfDriveTrackBar.Properties.Minimum = 0;
            // GetTextEditResult compares the position against this Maximum, so the top position
            // stays the exact 100 percent case.
            this.numSizeOfDriveTrackBar.Properties.Maximum = 1000;

            // Clamps the current box value into the new range and moves the slider to match.
            this.numSizeOfDriveTextEdit_EditValueChanged(this, null);
        }

        /// <summary>
        /// Overload for a target that is not a CD.
        /// </summary>
        public void SetMaxFilesizeFor(string drive)
        {
            SetMaxFilesizeFor(drive, false);
        }

        /// <summary>
        /// Works in bytes throughout and ends by assigning SizeMax, which reapplies the limits on
        /// screen.
        /// </summary>
        public void SetMaxFilesizeFor(string drive, bool isCd)
        {

            DriveInfo info = null;
            long sizeFreeMax = 0;
            // DriveInfo rejects paths it cannot treat as a drive, such as UNC shares, and
            // AvailableFreeSpace can throw when the drive is not ready. Either failure falls
            // through to the query below.
            try
            {
                info = new DriveInfo(drive);
                sizeFreeMax = info.AvailableFreeSpace;

            }
            catch (Exception e)
            {
                try
                {
                    uint sectorsPerCluster;
                    uint bytesPerSector;
                    uint freeClusterCount;
                    uint clusterCount;
                    // Free space is rebuilt from cluster counts: free clusters times sectors per
                    // cluster times bytes per sector.
                    bool res = DirectoryHelper.GetDiskFreeSpace(drive, out sectorsPerCluster, out bytesPerSector, out freeClusterCount, out clusterCount);
                    if (res)
                    {
                        // Widened to long before multiplying so the uint product cannot overflow.
                        // If the call returns false, the free space stays 0.
                        sizeFreeMax = (long)freeClusterCount * sectorsPerCluster * bytesPerSector;
                    }
				}
                catch (Exception)
                {
                    // Logs the stack trace of the first failure, then rethrows the second.
                    Logger.LogError(GetType().ToString(), "Can´t get the DriveSpace", e.StackTrace);
					throw;
				}
                


            }

            // 2000 MiB and 1960 MiB still fit in int arithmetic; any value above 2047 needs the
            // long casts used for the FAT32 cap.
            long defaultMax = 2000 * 1024 * 1024;
            long usbMaxFat32 = 4000 * (long)1024 * (long)1024;
            long maxCdSize = 1960 * 1024 * 1024;

            // Order matters: the CD cap applies first, then 96 bytes are taken off for a portable
            // container, then the FAT and FAT32 caps.
            if (isCd)
                if (sizeFreeMax > maxCdSize)
                    sizeFreeMax = maxCdSize;
            // With zero free space this leaves -96, which SizeMaxInMb truncates to 0.
            if (IsPortableSafe)
                sizeFreeMax -= 96;
            // DriveFormat is read only for a ready drive. The format names are compared
            // case-sensitively, and any other file system keeps the full free space; for example,
            // 10 GB free on FAT32 is cut to 4,194,304,000 bytes.
            if (info != null && info.IsReady)
            {
                if (info.DriveFormat == "FAT" && sizeFreeMax > defaultMax)
                    sizeFreeMax = defaultMax;
                else if (info.DriveFormat == "FAT32" && sizeFreeMax > usbMaxFat32)
                    sizeFreeMax = usbMaxFat32;
            }

            // Must come after the caps above, because the setter clamps the current box value to
            // this maximum at once.
            this.SizeMax = sizeFreeMax;

            if (info != null)
            {
                this.NameOfDrive = info.Name;
            }
            else
            {
                // Only reached when DriveInfo could not be built for the path, and the free space
                // came from GetDiskFreeSpace.
                this.NameOfDrive = "NetworkSafe";
            }
        }

        /// <summary>
        /// Turns the slider position into megabytes, writes that value to the box and clamps it.
        /// Example with a 2000 MB maximum: position 500 gives 180 MB.
        /// </summary>
        private void numSizeOfDriveTrackBar_EditValueChanged(object sender, EventArgs e)
        {
            // Both handlers are detached while values are written back, so one control's change
            // does not re-enter the other handler. They are reattached at the end.
            this.numSizeOfDriveTextEdit.EditValueChanged -= new EventHandler(this.numSizeOfDriveTextEdit_EditValueChanged);
            this.numSizeOfDriveTrackBar.EditValueChanged -= new EventHandler(this.numSizeOfDriveTrackBar_EditValueChanged);
            long res = this.GetTextEditResult();
            this.numSizeOfDriveTextEdit.Value = res;

            if (this.numSizeOfDriveTextEdit.Value > this.SizeMaxInMb)
                this.numSizeOfDriveTextEdit.Value = this.SizeMaxInMb;

            // The slider is moved back only when clamped to the minimum, since otherwise the box
            // value was derived from the slider's own position.
            if (this.numSizeOfDriveTextEdit.Value < this.SizeMinMb)
            {
                this.numSizeOfDriveTextEdit.Value = this.SizeMinMb;
                this.numSizeOfDriveTrackBar.Value = this.GetTrackBarPosition();
            }

            this.numSizeOfDriveTextEdit.EditValueChanged += new EventHandler(this.numSizeOfDriveTextEdit_EditValueChanged);
            this.numSizeOfDriveTrackBar.EditValueChanged += new EventHandler(this.numSizeOfDriveTrackBar_EditValueChanged);
        }

        /// <summary>
        /// Runs when the box value changes, and also from SetSizeLimits with null arguments after
        /// the range changes. It clamps the box, then recomputes the slider. Example with a 2000 MB
        /// maximum: 180 MB maps back to position 499, not 500, because the cast truncates.
        /// </summary>
        private void numSizeOfDriveTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            this.numSizeOfDriveTextEdit.EditValueChanged -= new EventHandler(this.numSizeOfDriveTextEdit_EditValueChanged);
            this.numSizeOfDriveTrackBar.EditValueChanged -= new EventHandler(this.numSizeOfDriveTrackBar_EditValueChanged);

            if (this.numSizeOfDriveTextEdit.Value > this.SizeMaxInMb)
                this.numSizeOfDriveTextEdit.Value = this.SizeMaxInMb;

            if (this.numSizeOfDriveTextEdit.Value < this.SizeMinMb)
                this.numSizeOfDriveTextEdit.Value = this.SizeMinMb;

            // The slider handler is detached here, so this write does not feed back into the box,
            // and rounding between the two mappings cannot drift the value.
            this.numSizeOfDriveTrackBar.Value = this.GetTrackBarPosition();

            this.numSizeOfDriveTextEdit.EditValueChanged += new EventHandler(this.numSizeOfDriveTextEdit_EditValueChanged);
            this.numSizeOfDriveTrackBar.EditValueChanged += new EventHandler(this.numSizeOfDriveTrackBar_EditValueChanged);
        }


        #region get_textedit
        /// <summary>
        /// ermitteln textedit
        /// </summary>

        private long GetTextEditResult()
        {
            double trackBarValue, faktor;
            // erg starts at the minimum and is returned unchanged if anything in the try block
            // throws.
            long erg = this.SizeMinMb;

            try
            {
                trackBarValue = this.numSizeOfDriveTrackBar.Value;

                // The top position is forced to exactly 100 percent, because the curve stops just
                // short of it.
                if (trackBarValue == this.numSizeOfDriveTrackBar.Properties.Maximum)
                    faktor = 100;
                else
                    faktor = -1 + Math.Pow(steigung, trackBarValue);

                // A zero maximum gives 0 here, with no exception.
                erg = (int)(faktor * this.SizeMaxInMb / 100);
            }
            catch
            {
            }

            return erg;
        }

        #endregion

        #region get_trackbar_position
        /// <summary>
        /// ermitteln trackbar
        /// </summary>

        private int GetTrackBarPosition()
        {
            // Computes the box value as a percentage of the maximum, then inverts the slider
            // curve. Example: 10 MB of 2000 MB is 0.5 percent, giving log10(1.5) / log10(1.00462),
            // about 87.97, so position 87.
            decimal erg;
            double ret = 0;

            try
            {
                erg = (decimal)(new decimal(100) * this.numSizeOfDriveTextEdit.Value / this.SizeMaxInMb);
                // Inverse of the slider curve: pos = log(percent + 1) / log(steigung). With a zero
                // maximum the decimal division throws, and the position falls back to 0.
                ret = (Math.Log10((double)erg + 1) / Math.Log10(steigung));
            }
            catch
            {
            }

            // The cast truncates toward zero; when ret stays 0 after a failure, the slider goes to
            // its left end.
            return (int)ret;
        }

        #endregion

        #region focus

        /// <summary>
        /// Hides Control.Focus rather than overriding it; calls through a Control reference still
        /// reach the base method.
        /// </summary>
        public void Focus()
        {
            // Moves input focus to the MB spin box rather than to the control itself.
            this.numSizeOfDriveTextEdit.Focus();
        }

        #endregion

        /// <summary>
        /// clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region component_designer_generated_code
        /// <summary>
        /// required method for designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblMinValue = new DevExpress.XtraEditors.LabelControl();
            this.numSizeOfDriveTrackBar = new DevExpress.XtraEditors.TrackBarControl();
            this.lblSizeHowBig = new DevExpress.XtraEditors.LabelControl();
            this.lblSizeDescriptionText2 = new DevExpress.XtraEditors.LabelControl();
            this.lblSizeDescriptionText1 = new DevExpress.XtraEditors.LabelControl();
            this.lblMaxValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.numSizeOfDriveTextEdit = new DevExpress.XtraEditors.SpinEdit();
            this.lblSizeTextEdit = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSizeOfDriveTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSizeOfDriveTrackBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSizeOfDriveTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox3.BackColor = System.Drawing.Color.White;
            this.pictureBox3.Image = global::Obrotia.CryptBox.Properties.Resources.size_perfect;
            this.pictureBox3.Location = new System.Drawing.Point(181, 121);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(419, 43);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 54;
            this.pictureBox3.TabStop = false;
            // 
            // lblMinValue
            // 
            this.lblMinValue.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMinValue.Location = new System.Drawing.Point(181, 189);
            this.lblMinValue.Name = "lblMinValue";
            this.lblMinValue.Size = new System.Drawing.Size(39, 13);
            this.lblMinValue.TabIndex = 52;
            this.lblMinValue.Text = "2.00 MB";
            // 
            // numSizeOfDriveTrackBar
            // 
            this.numSizeOfDriveTrackBar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numSizeOfDriveTrackBar.EditValue = 50;
            this.numSizeOfDriveTrackBar.Location = new System.Drawing.Point(175, 167);
            this.numSizeOfDriveTrackBar.Name = "numSizeOfDriveTrackBar";
            this.numSizeOfDriveTrackBar.Properties.AllowFocused = false;
            this.numSizeOfDriveTrackBar.Properties.AutoSize = false;
            this.numSizeOfDriveTrackBar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.numSizeOfDriveTrackBar.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.numSizeOfDriveTrackBar.Properties.LargeChange = 1;
            this.numSizeOfDriveTrackBar.Properties.Maximum = 100;
            this.numSizeOfDriveTrackBar.Properties.TickFrequency = 10;
            this.numSizeOfDriveTrackBar.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.numSizeOfDriveTrackBar.Size = new System.Drawing.Size(431, 24);
            this.numSizeOfDriveTrackBar.TabIndex = 48;
            this.numSizeOfDriveTrackBar.Value = 50;
            this.numSizeOfDriveTrackBar.EditValueChanged += new System.EventHandler(this.numSizeOfDriveTrackBar_EditValueChanged);
            // 
            // lblSizeHowBig
            // 
            this.lblSizeHowBig.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSizeHowBig.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSizeHowBig.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblSizeHowBig.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblSizeHowBig.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSizeHowBig.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblSizeHowBig.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblSizeHowBig.Location = new System.Drawing.Point(175, 84);
            this.lblSizeHowBig.Name = "lblSizeHowBig";
            this.lblSizeHowBig.Size = new System.Drawing.Size(179, 13);
            this.lblSizeHowBig.TabIndex = 47;
            this.lblSizeHowBig.Text = "How big should your secure drive be?";
            // 
            // lblSizeDescriptionText2
            // 
            this.lblSizeDescriptionText2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSizeDescriptionText2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSizeDescriptionText2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblSizeDescriptionText2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblSizeDescriptionText2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSizeDescriptionText2.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblSizeDescriptionText2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblSizeDescriptionText2.Location = new System.Drawing.Point(175, 48);
            this.lblSizeDescriptionText2.Name = "lblSizeDescriptionText2";
            this.lblSizeDescriptionText2.Size = new System.Drawing.Size(500, 18);
            this.lblSizeDescriptionText2.TabIndex = 46;
            this.lblSizeDescriptionText2.Text = "Given your operating and file system, a maximum of 13.0 GB can be used on drive C" +
                ":.";
            // 
            // lblSizeDescriptionText1
            // 
            this.lblSizeDescriptionText1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSizeDescriptionText1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSizeDescriptionText1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblSizeDescriptionText1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblSizeDescriptionText1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSizeDescriptionText1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblSizeDescriptionText1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblSizeDescriptionText1.Location = new System.Drawing.Point(175, 11);
            this.lblSizeDescriptionText1.Name = "lblSizeDescriptionText1";
            this.lblSizeDescriptionText1.Size = new System.Drawing.Size(500, 31);
            this.lblSizeDescriptionText1.TabIndex = 45;
            this.lblSizeDescriptionText1.Text = "Please define the size of your secure drive. The maximum size is determined by th" +
                "e free memory space available on the drive on which the SLE file is located.";
            // 
            // lblMaxValue
            // 
            this.lblMaxValue.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMaxValue.Location = new System.Drawing.Point(580, 189);
            this.lblMaxValue.Name = "lblMaxValue";
            this.lblMaxValue.Size = new System.Drawing.Size(20, 13);
            this.lblMaxValue.TabIndex = 53;
            this.lblMaxValue.Text = "2MB";
            // 
            // labelControl33
            // 
            this.labelControl33.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl33.Location = new System.Drawing.Point(281, 247);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(14, 13);
            this.labelControl33.TabIndex = 51;
            this.labelControl33.Text = "MB";
            // 
            // numSizeOfDriveTextEdit
            // 
            this.numSizeOfDriveTextEdit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numSizeOfDriveTextEdit.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numSizeOfDriveTextEdit.Location = new System.Drawing.Point(175, 244);
            this.numSizeOfDriveTextEdit.Name = "numSizeOfDriveTextEdit";
            this.numSizeOfDriveTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numSizeOfDriveTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numSizeOfDriveTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numSizeOfDriveTextEdit.Properties.IsFloatValue = false;
            this.numSizeOfDriveTextEdit.Properties.Mask.EditMask = "N00";
            this.numSizeOfDriveTextEdit.Properties.MaxValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numSizeOfDriveTextEdit.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numSizeOfDriveTextEdit.Size = new System.Drawing.Size(100, 20);
            this.numSizeOfDriveTextEdit.TabIndex = 50;
            this.numSizeOfDriveTextEdit.EditValueChanged += new System.EventHandler(this.numSizeOfDriveTextEdit_EditValueChanged);
            // 
            // lblSizeTextEdit
            // 
            this.lblSizeTextEdit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSizeTextEdit.Location = new System.Drawing.Point(175, 224);
            this.lblSizeTextEdit.Name = "lblSizeTextEdit";
            this.lblSizeTextEdit.Size = new System.Drawing.Size(126, 13);
            this.lblSizeTextEdit.TabIndex = 49;
            this.lblSizeTextEdit.Text = "Size of secure drive in MB:";
            // 
            // pictureBox11
            // 
            this.pictureBox11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox11.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox11.Image = global::Obrotia.CryptBox.Properties.Resources.disksfilesystems2;
            this.pictureBox11.Location = new System.Drawing.Point(14, 24);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(139, 122);
            this.pictureBox11.TabIndex = 55;
            this.pictureBox11.TabStop = false;
            // 
            // SafeSizeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.lblMinValue);
            this.Controls.Add(this.numSizeOfDriveTrackBar);
            this.Controls.Add(this.lblSizeHowBig);
            this.Controls.Add(this.lblSizeDescriptionText2);
            this.Controls.Add(this.lblSizeDescriptionText1);
            this.Controls.Add(this.lblMaxValue);
            this.Controls.Add(this.labelControl33);
            this.Controls.Add(this.numSizeOfDriveTextEdit);
            this.Controls.Add(this.lblSizeTextEdit);
            this.Controls.Add(this.pictureBox11);
            this.Name = "SafeSizeControl";
            this.Size = new System.Drawing.Size(691, 287);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSizeOfDriveTrackBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSizeOfDriveTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSizeOfDriveTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
