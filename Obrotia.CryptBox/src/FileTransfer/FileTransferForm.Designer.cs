namespace Obrotia.CryptBox.FileTransfer
{
    partial class FileTransferForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileTransferForm));
            this.grpWindows = new DevExpress.XtraEditors.GroupControl();
            this.cboQuickJump = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgQuickJump = new System.Windows.Forms.ImageList(this.components);
            this.lstWindows = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.imgLarge = new System.Windows.Forms.ImageList(this.components);
            this.imgSmall = new System.Windows.Forms.ImageList(this.components);
            this.pnlWindows = new DevExpress.XtraEditors.PanelControl();
            this.pnlWindowsDesc = new DevExpress.XtraEditors.PanelControl();
            this.lblWindowsFileName = new DevExpress.XtraEditors.LabelControl();
            this.lblWindowsFileAttribs = new DevExpress.XtraEditors.LabelControl();
            this.pctWindowsImg = new DevExpress.XtraEditors.PictureEdit();
            this.lblWindowsFileType = new DevExpress.XtraEditors.LabelControl();
            this.grpSafeDrive = new DevExpress.XtraEditors.GroupControl();
            this.lstSafeDrive = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.pnlSafeDrive = new DevExpress.XtraEditors.PanelControl();
            this.pnlSafeDesc = new DevExpress.XtraEditors.PanelControl();
            this.lblSafeFileName = new DevExpress.XtraEditors.LabelControl();
            this.lblSafeFileAttribs = new DevExpress.XtraEditors.LabelControl();
            this.pctSafeDriveImg = new DevExpress.XtraEditors.PictureEdit();
            this.lblSafeFileType = new DevExpress.XtraEditors.LabelControl();
            this.mnuContext = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMove = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIcons = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTiles = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCreateDirectory = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRename = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCopyFromWindows = new DevExpress.XtraEditors.SimpleButton();
            this.btnMoveFromWindows = new DevExpress.XtraEditors.SimpleButton();
            this.btnCopyFromSafe = new DevExpress.XtraEditors.SimpleButton();
            this.btnMoveFromSafe = new DevExpress.XtraEditors.SimpleButton();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnMoveAndShredderFromWindows = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblWelcomepageTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomepageTitle = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpWindows)).BeginInit();
            this.grpWindows.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboQuickJump.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlWindows)).BeginInit();
            this.pnlWindows.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlWindowsDesc)).BeginInit();
            this.pnlWindowsDesc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctWindowsImg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSafeDrive)).BeginInit();
            this.grpSafeDrive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSafeDrive)).BeginInit();
            this.pnlSafeDrive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSafeDesc)).BeginInit();
            this.pnlSafeDesc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctSafeDriveImg.Properties)).BeginInit();
            this.mnuContext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpWindows
            // 
            this.grpWindows.Controls.Add(this.cboQuickJump);
            this.grpWindows.Controls.Add(this.lstWindows);
            this.grpWindows.Controls.Add(this.pnlWindows);
            this.grpWindows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpWindows.Location = new System.Drawing.Point(0, 0);
            this.grpWindows.Name = "grpWindows";
            this.grpWindows.Size = new System.Drawing.Size(428, 464);
            this.grpWindows.TabIndex = 0;
            this.grpWindows.Text = "Windows Explorer";
            // 
            // cboQuickJump
            // 
            this.cboQuickJump.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboQuickJump.Location = new System.Drawing.Point(1, -1);
            this.cboQuickJump.Name = "cboQuickJump";
            this.cboQuickJump.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboQuickJump.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Desktop", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("My Documents", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("My Computer", 2, 2)});
            this.cboQuickJump.Properties.SmallImages = this.imgQuickJump;
            this.cboQuickJump.Size = new System.Drawing.Size(390, 20);
            this.cboQuickJump.TabIndex = 4;
            this.cboQuickJump.SelectedIndexChanged += new System.EventHandler(this.cboQuickJump_SelectedIndexChanged);
            // 
            // imgQuickJump
            // 
            this.imgQuickJump.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgQuickJump.ImageStream")));
            this.imgQuickJump.TransparentColor = System.Drawing.Color.Transparent;
            this.imgQuickJump.Images.SetKeyName(0, "Desktop.png");
            this.imgQuickJump.Images.SetKeyName(1, "myDocs.png");
            this.imgQuickJump.Images.SetKeyName(2, "mycomp.png");
            this.imgQuickJump.Images.SetKeyName(3, "Folder.png");
            // 
            // lstWindows
            // 
            this.lstWindows.AllowDrop = true;
            this.lstWindows.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstWindows.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader4});
            this.lstWindows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstWindows.FullRowSelect = true;
            this.lstWindows.HideSelection = false;
            this.lstWindows.LargeImageList = this.imgLarge;
            this.lstWindows.Location = new System.Drawing.Point(2, 20);
            this.lstWindows.MultiSelect = false;
            this.lstWindows.Name = "lstWindows";
            this.lstWindows.Size = new System.Drawing.Size(424, 379);
            this.lstWindows.SmallImageList = this.imgSmall;
            this.lstWindows.TabIndex = 1;
            this.lstWindows.UseCompatibleStateImageBehavior = false;
            this.lstWindows.View = System.Windows.Forms.View.Details;
            this.lstWindows.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstWindows_MouseDoubleClick);
            this.lstWindows.SelectedIndexChanged += new System.EventHandler(this.lstWindows_SelectedIndexChanged);
            this.lstWindows.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstWindows_DragDrop);
            this.lstWindows.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstWindows_MouseDown);
            this.lstWindows.DragEnter += new System.Windows.Forms.DragEventHandler(this.lstWindows_DragEnter);
            this.lstWindows.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lstWindows_ItemDrag);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 168;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Type";
            this.columnHeader3.Width = 115;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Date Modified";
            this.columnHeader4.Width = 97;
            // 
            // imgLarge
            // 
            this.imgLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLarge.ImageStream")));
            this.imgLarge.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLarge.Images.SetKeyName(0, "Drive-Hard.png");
            this.imgLarge.Images.SetKeyName(1, "Folder-Closed.png");
            // 
            // imgSmall
            // 
            this.imgSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgSmall.ImageStream")));
            this.imgSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imgSmall.Images.SetKeyName(0, "Drive-Hard.png");
            this.imgSmall.Images.SetKeyName(1, "Folder-Closed.png");
            // 
            // pnlWindows
            // 
            this.pnlWindows.Controls.Add(this.pnlWindowsDesc);
            this.pnlWindows.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlWindows.Location = new System.Drawing.Point(2, 399);
            this.pnlWindows.Name = "pnlWindows";
            this.pnlWindows.Size = new System.Drawing.Size(424, 63);
            this.pnlWindows.TabIndex = 0;
            // 
            // pnlWindowsDesc
            // 
            this.pnlWindowsDesc.Controls.Add(this.lblWindowsFileName);
            this.pnlWindowsDesc.Controls.Add(this.lblWindowsFileAttribs);
            this.pnlWindowsDesc.Controls.Add(this.pctWindowsImg);
            this.pnlWindowsDesc.Controls.Add(this.lblWindowsFileType);
            this.pnlWindowsDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWindowsDesc.Location = new System.Drawing.Point(2, 2);
            this.pnlWindowsDesc.Name = "pnlWindowsDesc";
            this.pnlWindowsDesc.Size = new System.Drawing.Size(420, 59);
            this.pnlWindowsDesc.TabIndex = 4;
            this.pnlWindowsDesc.Visible = false;
            // 
            // lblWindowsFileName
            // 
            this.lblWindowsFileName.AutoEllipsis = true;
            this.lblWindowsFileName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWindowsFileName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblWindowsFileName.Location = new System.Drawing.Point(71, 5);
            this.lblWindowsFileName.Name = "lblWindowsFileName";
            this.lblWindowsFileName.Size = new System.Drawing.Size(127, 15);
            this.lblWindowsFileName.TabIndex = 1;
            this.lblWindowsFileName.Text = "labelControl1";
            // 
            // lblWindowsFileAttribs
            // 
            this.lblWindowsFileAttribs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWindowsFileAttribs.Appearance.Options.UseTextOptions = true;
            this.lblWindowsFileAttribs.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblWindowsFileAttribs.AutoEllipsis = true;
            this.lblWindowsFileAttribs.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWindowsFileAttribs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblWindowsFileAttribs.Location = new System.Drawing.Point(203, 5);
            this.lblWindowsFileAttribs.Name = "lblWindowsFileAttribs";
            this.lblWindowsFileAttribs.Size = new System.Drawing.Size(213, 48);
            this.lblWindowsFileAttribs.TabIndex = 3;
            this.lblWindowsFileAttribs.Text = "labelControl1";
            // 
            // pctWindowsImg
            // 
            this.pctWindowsImg.Location = new System.Drawing.Point(10, 7);
            this.pctWindowsImg.Name = "pctWindowsImg";
            this.pctWindowsImg.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pctWindowsImg.Properties.Appearance.Options.UseBackColor = true;
            this.pctWindowsImg.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pctWindowsImg.Size = new System.Drawing.Size(47, 43);
            this.pctWindowsImg.TabIndex = 0;
            // 
            // lblWindowsFileType
            // 
            this.lblWindowsFileType.AutoEllipsis = true;
            this.lblWindowsFileType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWindowsFileType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblWindowsFileType.Location = new System.Drawing.Point(71, 24);
            this.lblWindowsFileType.Name = "lblWindowsFileType";
            this.lblWindowsFileType.Size = new System.Drawing.Size(127, 15);
            this.lblWindowsFileType.TabIndex = 2;
            this.lblWindowsFileType.Text = "labelControl1";
            // 
            // grpSafeDrive
            // 
            this.grpSafeDrive.Controls.Add(this.lstSafeDrive);
            this.grpSafeDrive.Controls.Add(this.pnlSafeDrive);
            this.grpSafeDrive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSafeDrive.Location = new System.Drawing.Point(0, 0);
            this.grpSafeDrive.Name = "grpSafeDrive";
            this.grpSafeDrive.Size = new System.Drawing.Size(437, 464);
            this.grpSafeDrive.TabIndex = 1;
            this.grpSafeDrive.Text = "Safe Drive";
            // 
            // lstSafeDrive
            // 
            this.lstSafeDrive.AllowDrop = true;
            this.lstSafeDrive.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstSafeDrive.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader7,
            this.columnHeader8});
            this.lstSafeDrive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstSafeDrive.FullRowSelect = true;
            this.lstSafeDrive.HideSelection = false;
            this.lstSafeDrive.LargeImageList = this.imgLarge;
            this.lstSafeDrive.Location = new System.Drawing.Point(2, 20);
            this.lstSafeDrive.MultiSelect = false;
            this.lstSafeDrive.Name = "lstSafeDrive";
            this.lstSafeDrive.Size = new System.Drawing.Size(433, 379);
            this.lstSafeDrive.SmallImageList = this.imgSmall;
            this.lstSafeDrive.TabIndex = 2;
            this.lstSafeDrive.UseCompatibleStateImageBehavior = false;
            this.lstSafeDrive.View = System.Windows.Forms.View.Details;
            this.lstSafeDrive.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstSafeDrive_MouseDoubleClick);
            this.lstSafeDrive.SelectedIndexChanged += new System.EventHandler(this.lstSafeDrive_SelectedIndexChanged);
            this.lstSafeDrive.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstSafeDrive_DragDrop);
            this.lstSafeDrive.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstSafeDrive_MouseDown);
            this.lstSafeDrive.DragEnter += new System.Windows.Forms.DragEventHandler(this.lstSafeDrive_DragEnter);
            this.lstSafeDrive.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lstSafeDrive_ItemDrag);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Name";
            this.columnHeader5.Width = 213;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Type";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Date Modified";
            this.columnHeader8.Width = 104;
            // 
            // pnlSafeDrive
            // 
            this.pnlSafeDrive.Controls.Add(this.pnlSafeDesc);
            this.pnlSafeDrive.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSafeDrive.Location = new System.Drawing.Point(2, 399);
            this.pnlSafeDrive.Name = "pnlSafeDrive";
            this.pnlSafeDrive.Size = new System.Drawing.Size(433, 63);
            this.pnlSafeDrive.TabIndex = 1;
            // 
            // pnlSafeDesc
            // 
            this.pnlSafeDesc.Controls.Add(this.lblSafeFileName);
            this.pnlSafeDesc.Controls.Add(this.lblSafeFileAttribs);
            this.pnlSafeDesc.Controls.Add(this.pctSafeDriveImg);
            this.pnlSafeDesc.Controls.Add(this.lblSafeFileType);
            this.pnlSafeDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSafeDesc.Location = new System.Drawing.Point(2, 2);
            this.pnlSafeDesc.Name = "pnlSafeDesc";
            this.pnlSafeDesc.Size = new System.Drawing.Size(429, 59);
            this.pnlSafeDesc.TabIndex = 5;
            this.pnlSafeDesc.Visible = false;
            // 
            // lblSafeFileName
            // 
            this.lblSafeFileName.AutoEllipsis = true;
            this.lblSafeFileName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSafeFileName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSafeFileName.Location = new System.Drawing.Point(71, 5);
            this.lblSafeFileName.Name = "lblSafeFileName";
            this.lblSafeFileName.Size = new System.Drawing.Size(127, 15);
            this.lblSafeFileName.TabIndex = 1;
            this.lblSafeFileName.Text = "labelControl1";
            // 
            // lblSafeFileAttribs
            // 
            this.lblSafeFileAttribs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSafeFileAttribs.Appearance.Options.UseTextOptions = true;
            this.lblSafeFileAttribs.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSafeFileAttribs.AutoEllipsis = true;
            this.lblSafeFileAttribs.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSafeFileAttribs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSafeFileAttribs.Location = new System.Drawing.Point(203, 5);
            this.lblSafeFileAttribs.Name = "lblSafeFileAttribs";
            this.lblSafeFileAttribs.Size = new System.Drawing.Size(229, 48);
            this.lblSafeFileAttribs.TabIndex = 3;
            this.lblSafeFileAttribs.Text = "labelControl1";
            // 
            // pctSafeDriveImg
            // 
            this.pctSafeDriveImg.Location = new System.Drawing.Point(10, 7);
            this.pctSafeDriveImg.Name = "pctSafeDriveImg";
            this.pctSafeDriveImg.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pctSafeDriveImg.Properties.Appearance.Options.UseBackColor = true;
            this.pctSafeDriveImg.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pctSafeDriveImg.Size = new System.Drawing.Size(47, 43);
            this.pctSafeDriveImg.TabIndex = 0;
            // 
            // lblSafeFileType
            // 
            this.lblSafeFileType.AutoEllipsis = true;
            this.lblSafeFileType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSafeFileType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSafeFileType.Location = new System.Drawing.Point(71, 24);
            this.lblSafeFileType.Name = "lblSafeFileType";
            this.lblSafeFileType.Size = new System.Drawing.Size(127, 15);
            this.lblSafeFileType.TabIndex = 2;
            this.lblSafeFileType.Text = "labelControl1";
            // 
            // mnuContext
            // 
            this.mnuContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCopy,
            this.mnuMove,
            this.toolStripMenuItem1,
            this.mnuView,
            this.toolStripMenuItem2,
            this.mnuCreateDirectory,
            this.toolStripMenuItem3,
            this.mnuDelete,
            this.mnuRename});
            this.mnuContext.Name = "mnuContext";
            this.mnuContext.Size = new System.Drawing.Size(160, 154);
            // 
            // mnuCopy
            // 
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.Size = new System.Drawing.Size(159, 22);
            this.mnuCopy.Text = "Copy";
            this.mnuCopy.Click += new System.EventHandler(this.mnuCopy_Click);
            // 
            // mnuMove
            // 
            this.mnuMove.Name = "mnuMove";
            this.mnuMove.Size = new System.Drawing.Size(159, 22);
            this.mnuMove.Text = "Move";
            this.mnuMove.Click += new System.EventHandler(this.mnuMove_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(156, 6);
            // 
            // mnuView
            // 
            this.mnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDetails,
            this.mnuIcons,
            this.mnuTiles});
            this.mnuView.Name = "mnuView";
            this.mnuView.Size = new System.Drawing.Size(159, 22);
            this.mnuView.Text = "View";
            // 
            // mnuDetails
            // 
            this.mnuDetails.Checked = true;
            this.mnuDetails.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuDetails.Name = "mnuDetails";
            this.mnuDetails.Size = new System.Drawing.Size(109, 22);
            this.mnuDetails.Text = "Details";
            this.mnuDetails.Click += new System.EventHandler(this.mnuDetails_Click);
            // 
            // mnuIcons
            // 
            this.mnuIcons.Name = "mnuIcons";
            this.mnuIcons.Size = new System.Drawing.Size(109, 22);
            this.mnuIcons.Text = "Icons";
            this.mnuIcons.Click += new System.EventHandler(this.mnuIcons_Click);
            // 
            // mnuTiles
            // 
            this.mnuTiles.Name = "mnuTiles";
            this.mnuTiles.Size = new System.Drawing.Size(109, 22);
            this.mnuTiles.Text = "Tiles";
            this.mnuTiles.Click += new System.EventHandler(this.mnuTiles_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(156, 6);
            // 
            // mnuCreateDirectory
            // 
            this.mnuCreateDirectory.Name = "mnuCreateDirectory";
            this.mnuCreateDirectory.Size = new System.Drawing.Size(159, 22);
            this.mnuCreateDirectory.Text = "Create Directory";
            this.mnuCreateDirectory.Click += new System.EventHandler(this.mnuCreateDirectory_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(156, 6);
            // 
            // mnuDelete
            // 
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Size = new System.Drawing.Size(159, 22);
            this.mnuDelete.Text = "Delete";
            this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // mnuRename
            // 
            this.mnuRename.Name = "mnuRename";
            this.mnuRename.Size = new System.Drawing.Size(159, 22);
            this.mnuRename.Text = "Rename";
            this.mnuRename.Click += new System.EventHandler(this.mnuRename_Click);
            // 
            // btnCopyFromWindows
            // 
            this.btnCopyFromWindows.Image = global::Obrotia.CryptBox.Properties.Resources.editcopy_16;
            this.btnCopyFromWindows.Location = new System.Drawing.Point(313, 5);
            this.btnCopyFromWindows.Name = "btnCopyFromWindows";
            this.btnCopyFromWindows.Size = new System.Drawing.Size(113, 24);
            this.btnCopyFromWindows.TabIndex = 0;
            this.btnCopyFromWindows.Text = "Copy>>";
            this.btnCopyFromWindows.Click += new System.EventHandler(this.btnCopyFromWindows_Click);
            // 
            // btnMoveFromWindows
            // 
            this.btnMoveFromWindows.Image = global::Obrotia.CryptBox.Properties.Resources.move_16;
            this.btnMoveFromWindows.Location = new System.Drawing.Point(194, 5);
            this.btnMoveFromWindows.Name = "btnMoveFromWindows";
            this.btnMoveFromWindows.Size = new System.Drawing.Size(113, 24);
            this.btnMoveFromWindows.TabIndex = 1;
            this.btnMoveFromWindows.Text = "Move>>";
            this.btnMoveFromWindows.Click += new System.EventHandler(this.btnMoveFromWindows_Click);
            // 
            // btnCopyFromSafe
            // 
            this.btnCopyFromSafe.Image = global::Obrotia.CryptBox.Properties.Resources.editcopy_16;
            this.btnCopyFromSafe.Location = new System.Drawing.Point(647, 6);
            this.btnCopyFromSafe.Name = "btnCopyFromSafe";
            this.btnCopyFromSafe.Size = new System.Drawing.Size(113, 24);
            this.btnCopyFromSafe.TabIndex = 2;
            this.btnCopyFromSafe.Text = "<<Copy";
            this.btnCopyFromSafe.Click += new System.EventHandler(this.btnCopyFromSafe_Click);
            // 
            // btnMoveFromSafe
            // 
            this.btnMoveFromSafe.Image = global::Obrotia.CryptBox.Properties.Resources.move_16;
            this.btnMoveFromSafe.Location = new System.Drawing.Point(765, 6);
            this.btnMoveFromSafe.Name = "btnMoveFromSafe";
            this.btnMoveFromSafe.Size = new System.Drawing.Size(113, 24);
            this.btnMoveFromSafe.TabIndex = 3;
            this.btnMoveFromSafe.Text = "<<Move";
            this.btnMoveFromSafe.Click += new System.EventHandler(this.btnMoveFromSafe_Click);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(0, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(8, 475);
            this.splitterControl1.TabIndex = 2;
            this.splitterControl1.TabStop = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnMoveAndShredderFromWindows);
            this.panelControl1.Controls.Add(this.btnMoveFromSafe);
            this.panelControl1.Controls.Add(this.btnCopyFromSafe);
            this.panelControl1.Controls.Add(this.btnCopyFromWindows);
            this.panelControl1.Controls.Add(this.btnMoveFromWindows);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 49);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(881, 35);
            this.panelControl1.TabIndex = 1;
            // 
            // btnMoveAndShredderFromWindows
            // 
            this.btnMoveAndShredderFromWindows.Image = global::Obrotia.CryptBox.Properties.Resources.move_16;
            this.btnMoveAndShredderFromWindows.Location = new System.Drawing.Point(6, 5);
            this.btnMoveAndShredderFromWindows.Name = "btnMoveAndShredderFromWindows";
            this.btnMoveAndShredderFromWindows.Size = new System.Drawing.Size(182, 24);
            this.btnMoveAndShredderFromWindows.TabIndex = 4;
            this.btnMoveAndShredderFromWindows.Text = "Move and Shredder";
            this.btnMoveAndShredderFromWindows.Click += new System.EventHandler(this.btnMoveAndShredderFromWindows_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblWelcomepageTitle2);
            this.panel1.Controls.Add(this.lblWelcomepageTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(881, 49);
            this.panel1.TabIndex = 2;
            // 
            // lblWelcomepageTitle2
            // 
            this.lblWelcomepageTitle2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle2.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle2.Appearance.Options.UseFont = true;
            this.lblWelcomepageTitle2.Appearance.Options.UseForeColor = true;
            this.lblWelcomepageTitle2.Location = new System.Drawing.Point(98, 15);
            this.lblWelcomepageTitle2.Name = "lblWelcomepageTitle2";
            this.lblWelcomepageTitle2.Size = new System.Drawing.Size(90, 21);
            this.lblWelcomepageTitle2.TabIndex = 29;
            this.lblWelcomepageTitle2.Text = "Dateitransfer";
            // 
            // lblWelcomepageTitle
            // 
            this.lblWelcomepageTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle.Appearance.Options.UseFont = true;
            this.lblWelcomepageTitle.Appearance.Options.UseForeColor = true;
            this.lblWelcomepageTitle.Location = new System.Drawing.Point(16, 12);
            this.lblWelcomepageTitle.Name = "lblWelcomepageTitle";
            this.lblWelcomepageTitle.Size = new System.Drawing.Size(76, 25);
            this.lblWelcomepageTitle.TabIndex = 28;
            this.lblWelcomepageTitle.Text = "CryptBox";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 84);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grpWindows);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.grpSafeDrive);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(881, 468);
            this.splitContainerControl1.SplitterPosition = 432;
            this.splitContainerControl1.TabIndex = 3;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // FileTransferForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 552);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FileTransferForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filemanager";
            ((System.ComponentModel.ISupportInitialize)(this.grpWindows)).EndInit();
            this.grpWindows.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboQuickJump.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlWindows)).EndInit();
            this.pnlWindows.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlWindowsDesc)).EndInit();
            this.pnlWindowsDesc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctWindowsImg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSafeDrive)).EndInit();
            this.grpSafeDrive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSafeDrive)).EndInit();
            this.pnlSafeDrive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSafeDesc)).EndInit();
            this.pnlSafeDesc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctSafeDriveImg.Properties)).EndInit();
            this.mnuContext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpWindows;
        private System.Windows.Forms.ListView lstWindows;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private DevExpress.XtraEditors.PanelControl pnlWindows;
        private System.Windows.Forms.ImageList imgLarge;
        private System.Windows.Forms.ImageList imgSmall;
        private DevExpress.XtraEditors.LabelControl lblWindowsFileAttribs;
        private DevExpress.XtraEditors.LabelControl lblWindowsFileType;
        private DevExpress.XtraEditors.LabelControl lblWindowsFileName;
        private DevExpress.XtraEditors.PictureEdit pctWindowsImg;
        private DevExpress.XtraEditors.PanelControl pnlWindowsDesc;
        private System.Windows.Forms.ContextMenuStrip mnuContext;
        private System.Windows.Forms.ToolStripMenuItem mnuCopy;
        private System.Windows.Forms.ToolStripMenuItem mnuMove;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuView;
        private System.Windows.Forms.ToolStripMenuItem mnuIcons;
        private System.Windows.Forms.ToolStripMenuItem mnuDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuTiles;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuCreateDirectory;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuRename;
        private System.Windows.Forms.ImageList imgQuickJump;
        private DevExpress.XtraEditors.ImageComboBoxEdit cboQuickJump;
        private DevExpress.XtraEditors.SimpleButton btnMoveFromSafe;
        private DevExpress.XtraEditors.SimpleButton btnCopyFromSafe;
        private DevExpress.XtraEditors.SimpleButton btnMoveFromWindows;
        private DevExpress.XtraEditors.SimpleButton btnCopyFromWindows;
        private DevExpress.XtraEditors.GroupControl grpSafeDrive;
        private System.Windows.Forms.ListView lstSafeDrive;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private DevExpress.XtraEditors.PanelControl pnlSafeDrive;
        private DevExpress.XtraEditors.PanelControl pnlSafeDesc;
        private DevExpress.XtraEditors.LabelControl lblSafeFileName;
        private DevExpress.XtraEditors.LabelControl lblSafeFileAttribs;
        private DevExpress.XtraEditors.PictureEdit pctSafeDriveImg;
        private DevExpress.XtraEditors.LabelControl lblSafeFileType;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle2;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SimpleButton btnMoveAndShredderFromWindows;
    }
}
