namespace Obrotia.CryptBox.Shredder
{
    partial class EraserForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EraserForm));
            this.grpCtrlAlgorithms = new System.Windows.Forms.GroupBox();
            this.radioPeter = new System.Windows.Forms.RadioButton();
            this.radioGerman = new System.Windows.Forms.RadioButton();
            this.radioBruce = new System.Windows.Forms.RadioButton();
            this.radioUS2 = new System.Windows.Forms.RadioButton();
            this.radioGost = new System.Windows.Forms.RadioButton();
            this.radioUS1 = new System.Windows.Forms.RadioButton();
            this.radioFastRemoving = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rewriteTbx = new System.Windows.Forms.TextBox();
            this.finalTbx = new System.Windows.Forms.TextBox();
            this.byteTbx = new System.Windows.Forms.TextBox();
            this.radioCustom = new System.Windows.Forms.RadioButton();
            this.filesGrid = new System.Windows.Forms.DataGridView();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblWelcomepageTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomepageTitle = new DevExpress.XtraEditors.LabelControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnClearList = new System.Windows.Forms.Button();
            this.btnAddFolder = new System.Windows.Forms.Button();
            this.btnErase = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnAddFile = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.grpCtrlAlgorithms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filesGrid)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCtrlAlgorithms
            // 
            this.grpCtrlAlgorithms.Controls.Add(this.radioPeter);
            this.grpCtrlAlgorithms.Controls.Add(this.radioGerman);
            this.grpCtrlAlgorithms.Controls.Add(this.radioBruce);
            this.grpCtrlAlgorithms.Controls.Add(this.radioUS2);
            this.grpCtrlAlgorithms.Controls.Add(this.radioGost);
            this.grpCtrlAlgorithms.Controls.Add(this.radioUS1);
            this.grpCtrlAlgorithms.Controls.Add(this.radioFastRemoving);
            this.grpCtrlAlgorithms.Location = new System.Drawing.Point(506, 88);
            this.grpCtrlAlgorithms.Name = "grpCtrlAlgorithms";
            this.grpCtrlAlgorithms.Size = new System.Drawing.Size(230, 190);
            this.grpCtrlAlgorithms.TabIndex = 0;
            this.grpCtrlAlgorithms.TabStop = false;
            this.grpCtrlAlgorithms.Text = "Algorithm";
            // 
            // radioPeter
            // 
            this.radioPeter.AutoSize = true;
            this.radioPeter.Checked = true;
            this.radioPeter.Location = new System.Drawing.Point(6, 111);
            this.radioPeter.Name = "radioPeter";
            this.radioPeter.Size = new System.Drawing.Size(135, 17);
            this.radioPeter.TabIndex = 1;
            this.radioPeter.TabStop = true;
            this.radioPeter.Text = "Peter Gutmann Method";
            this.radioPeter.UseVisualStyleBackColor = true;
            // 
            // radioGerman
            // 
            this.radioGerman.AutoSize = true;
            this.radioGerman.Location = new System.Drawing.Point(6, 157);
            this.radioGerman.Name = "radioGerman";
            this.radioGerman.Size = new System.Drawing.Size(146, 17);
            this.radioGerman.TabIndex = 1;
            this.radioGerman.Text = "German Standard, VSITR";
            this.radioGerman.UseVisualStyleBackColor = true;
            // 
            // radioBruce
            // 
            this.radioBruce.AutoSize = true;
            this.radioBruce.Location = new System.Drawing.Point(6, 134);
            this.radioBruce.Name = "radioBruce";
            this.radioBruce.Size = new System.Drawing.Size(145, 17);
            this.radioBruce.TabIndex = 1;
            this.radioBruce.Text = "Bruce Schneier Argorithm";
            this.radioBruce.UseVisualStyleBackColor = true;
            // 
            // radioUS2
            // 
            this.radioUS2.AutoSize = true;
            this.radioUS2.Location = new System.Drawing.Point(6, 65);
            this.radioUS2.Name = "radioUS2";
            this.radioUS2.Size = new System.Drawing.Size(201, 17);
            this.radioUS2.TabIndex = 1;
            this.radioUS2.Text = "U.S. Standard, DoD 5220.22M (ECE)";
            this.radioUS2.UseVisualStyleBackColor = true;
            // 
            // radioGost
            // 
            this.radioGost.AutoSize = true;
            this.radioGost.Location = new System.Drawing.Point(6, 42);
            this.radioGost.Name = "radioGost";
            this.radioGost.Size = new System.Drawing.Size(198, 17);
            this.radioGost.TabIndex = 0;
            this.radioGost.Text = "Russian standard, GOST P50739-95";
            this.radioGost.UseVisualStyleBackColor = true;
            // 
            // radioUS1
            // 
            this.radioUS1.AutoSize = true;
            this.radioUS1.Location = new System.Drawing.Point(6, 88);
            this.radioUS1.Name = "radioUS1";
            this.radioUS1.Size = new System.Drawing.Size(187, 17);
            this.radioUS1.TabIndex = 1;
            this.radioUS1.Text = "U.S. Standard, DoD 5220.22M (E)";
            this.radioUS1.UseVisualStyleBackColor = true;
            // 
            // radioFastRemoving
            // 
            this.radioFastRemoving.AutoSize = true;
            this.radioFastRemoving.Location = new System.Drawing.Point(6, 19);
            this.radioFastRemoving.Name = "radioFastRemoving";
            this.radioFastRemoving.Size = new System.Drawing.Size(91, 17);
            this.radioFastRemoving.TabIndex = 0;
            this.radioFastRemoving.Text = "Fast removing";
            this.radioFastRemoving.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(709, 606);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Rewrite";
            this.label3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(709, 580);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Final";
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(709, 554);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Byte";
            this.label1.Visible = false;
            // 
            // rewriteTbx
            // 
            this.rewriteTbx.Enabled = false;
            this.rewriteTbx.Location = new System.Drawing.Point(775, 603);
            this.rewriteTbx.Name = "rewriteTbx";
            this.rewriteTbx.Size = new System.Drawing.Size(100, 20);
            this.rewriteTbx.TabIndex = 4;
            this.rewriteTbx.Text = "1";
            this.rewriteTbx.Visible = false;
            // 
            // finalTbx
            // 
            this.finalTbx.Enabled = false;
            this.finalTbx.Location = new System.Drawing.Point(775, 577);
            this.finalTbx.Name = "finalTbx";
            this.finalTbx.Size = new System.Drawing.Size(100, 20);
            this.finalTbx.TabIndex = 3;
            this.finalTbx.Text = "1";
            this.finalTbx.Visible = false;
            // 
            // byteTbx
            // 
            this.byteTbx.Enabled = false;
            this.byteTbx.Location = new System.Drawing.Point(775, 551);
            this.byteTbx.Name = "byteTbx";
            this.byteTbx.Size = new System.Drawing.Size(100, 20);
            this.byteTbx.TabIndex = 2;
            this.byteTbx.Text = "0";
            this.byteTbx.Visible = false;
            // 
            // radioCustom
            // 
            this.radioCustom.AutoSize = true;
            this.radioCustom.Location = new System.Drawing.Point(701, 527);
            this.radioCustom.Name = "radioCustom";
            this.radioCustom.Size = new System.Drawing.Size(60, 17);
            this.radioCustom.TabIndex = 1;
            this.radioCustom.TabStop = true;
            this.radioCustom.Text = "Custom";
            this.radioCustom.UseVisualStyleBackColor = true;
            this.radioCustom.Visible = false;
            this.radioCustom.CheckedChanged += new System.EventHandler(this.radioCustom_CheckedChanged);
            // 
            // filesGrid
            // 
            this.filesGrid.AllowUserToAddRows = false;
            this.filesGrid.AllowUserToDeleteRows = false;
            this.filesGrid.AllowUserToResizeRows = false;
            this.filesGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.filesGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.filesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.filesGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.filesGrid.Location = new System.Drawing.Point(12, 88);
            this.filesGrid.Name = "filesGrid";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.filesGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.filesGrid.RowHeadersVisible = false;
            this.filesGrid.Size = new System.Drawing.Size(475, 190);
            this.filesGrid.TabIndex = 4;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 284);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(475, 20);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 5;
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.progressBar);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.filesGrid);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.rewriteTbx);
            this.panel2.Controls.Add(this.lblWelcomepageTitle2);
            this.panel2.Controls.Add(this.finalTbx);
            this.panel2.Controls.Add(this.byteTbx);
            this.panel2.Controls.Add(this.radioCustom);
            this.panel2.Controls.Add(this.lblWelcomepageTitle);
            this.panel2.Controls.Add(this.grpCtrlAlgorithms);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(748, 374);
            this.panel2.TabIndex = 7;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Obrotia.CryptBox.Properties.Resources.file_broken;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(75, 62);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            // 
            // lblWelcomepageTitle2
            // 
            this.lblWelcomepageTitle2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle2.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle2.Appearance.Options.UseFont = true;
            this.lblWelcomepageTitle2.Appearance.Options.UseForeColor = true;
            this.lblWelcomepageTitle2.Location = new System.Drawing.Point(175, 30);
            this.lblWelcomepageTitle2.Name = "lblWelcomepageTitle2";
            this.lblWelcomepageTitle2.Size = new System.Drawing.Size(64, 21);
            this.lblWelcomepageTitle2.TabIndex = 15;
            this.lblWelcomepageTitle2.Text = "Shredder";
            // 
            // lblWelcomepageTitle
            // 
            this.lblWelcomepageTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle.Appearance.Options.UseFont = true;
            this.lblWelcomepageTitle.Appearance.Options.UseForeColor = true;
            this.lblWelcomepageTitle.Location = new System.Drawing.Point(93, 27);
            this.lblWelcomepageTitle.Name = "lblWelcomepageTitle";
            this.lblWelcomepageTitle.Size = new System.Drawing.Size(76, 25);
            this.lblWelcomepageTitle.TabIndex = 14;
            this.lblWelcomepageTitle.Text = "CryptBox";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnClearList);
            this.panel3.Controls.Add(this.btnAddFolder);
            this.panel3.Controls.Add(this.btnErase);
            this.panel3.Controls.Add(this.btnStop);
            this.panel3.Controls.Add(this.btnAddFile);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 325);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(748, 49);
            this.panel3.TabIndex = 8;
            // 
            // btnClearList
            // 
            this.btnClearList.Image = global::Obrotia.CryptBox.Properties.Resources.clear_16;
            this.btnClearList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearList.Location = new System.Drawing.Point(331, 6);
            this.btnClearList.Name = "btnClearList";
            this.btnClearList.Size = new System.Drawing.Size(114, 36);
            this.btnClearList.TabIndex = 5;
            this.btnClearList.Text = "Clear List";
            this.btnClearList.UseVisualStyleBackColor = true;
            this.btnClearList.Click += new System.EventHandler(this.btnClearList_Click);
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.Image = global::Obrotia.CryptBox.Properties.Resources.plus_16;
            this.btnAddFolder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddFolder.Location = new System.Drawing.Point(175, 6);
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Size = new System.Drawing.Size(150, 36);
            this.btnAddFolder.TabIndex = 4;
            this.btnAddFolder.Text = "Add Folder";
            this.btnAddFolder.UseVisualStyleBackColor = true;
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // btnErase
            // 
            this.btnErase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnErase.Image = global::Obrotia.CryptBox.Properties.Resources.file_broken_24;
            this.btnErase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnErase.Location = new System.Drawing.Point(609, 6);
            this.btnErase.Name = "btnErase";
            this.btnErase.Size = new System.Drawing.Size(127, 36);
            this.btnErase.TabIndex = 1;
            this.btnErase.Text = "Erase";
            this.btnErase.UseVisualStyleBackColor = true;
            this.btnErase.Click += new System.EventHandler(this.eraseBtn_Click);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStop.Enabled = false;
            this.btnStop.Image = global::Obrotia.CryptBox.Properties.Resources.no16;
            this.btnStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStop.Location = new System.Drawing.Point(496, 6);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(107, 36);
            this.btnStop.TabIndex = 2;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.stopBtn_Click);
            // 
            // btnAddFile
            // 
            this.btnAddFile.Image = global::Obrotia.CryptBox.Properties.Resources.plus_16;
            this.btnAddFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddFile.Location = new System.Drawing.Point(12, 6);
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Size = new System.Drawing.Size(157, 36);
            this.btnAddFile.TabIndex = 3;
            this.btnAddFile.Text = "Add File";
            this.btnAddFile.UseVisualStyleBackColor = true;
            this.btnAddFile.Click += new System.EventHandler(this.addFileBtn_Click);
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.SelectedPath = "C:\\";
            this.folderBrowserDialog.ShowNewFolderButton = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = global::Obrotia.CryptBox.Properties.Resources.information;
            this.pictureBox2.Location = new System.Drawing.Point(718, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(18, 17);
            this.pictureBox2.TabIndex = 17;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // EraserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 374);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EraserForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CryptBox Shredder";
            this.Shown += new System.EventHandler(this.EraserForm_Shown);
            this.grpCtrlAlgorithms.ResumeLayout(false);
            this.grpCtrlAlgorithms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filesGrid)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCtrlAlgorithms;
        private System.Windows.Forms.RadioButton radioUS1;
        private System.Windows.Forms.RadioButton radioFastRemoving;
        private System.Windows.Forms.Button btnErase;
        private System.Windows.Forms.RadioButton radioBruce;
        private System.Windows.Forms.RadioButton radioUS2;
        private System.Windows.Forms.RadioButton radioCustom;
        private System.Windows.Forms.RadioButton radioPeter;
        private System.Windows.Forms.RadioButton radioGerman;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnAddFile;
        private System.Windows.Forms.DataGridView filesGrid;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.TextBox rewriteTbx;
        private System.Windows.Forms.TextBox finalTbx;
        private System.Windows.Forms.TextBox byteTbx;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.RadioButton radioGost;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle2;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnAddFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Button btnClearList;
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
