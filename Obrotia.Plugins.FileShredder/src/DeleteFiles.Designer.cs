namespace Obrotia.Plugins.FileShredder
{
    partial class DeleteFiles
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.grdItems = new DevExpress.XtraGrid.GridControl();
            this.bindingsourceItems = new System.Windows.Forms.BindingSource(this.components);
            this.grdViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDisplayImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colItemPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnAddFile = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddFolder = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearList = new DevExpress.XtraEditors.SimpleButton();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnShred = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingsourceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.grdItems);
            this.groupControl1.Controls.Add(this.pnlBottom);
            this.groupControl1.Controls.Add(this.pnlTop);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "File Shredder";
            // 
            // grdItems
            // 
            this.grdItems.DataSource = this.bindingsourceItems;
            this.grdItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItems.MainView = this.grdViewItems;
            this.grdItems.Name = "grdItems";
            this.grdItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemPictureEdit1});
            this.grdItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewItems});
            // 
            // bindingsourceItems
            // 
            this.bindingsourceItems.DataSource = typeof(ItemToShred);
            // 
            // grdViewItems
            // 
            this.grdViewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colDisplayImage,
            this.colItemPath});
            this.grdViewItems.GridControl = this.grdItems;
            this.grdViewItems.Name = "grdViewItems";
            this.grdViewItems.OptionsView.ShowGroupPanel = false;
            this.grdViewItems.OptionsView.ShowIndicator = false;
            this.grdViewItems.OptionsView.ShowVertLines = false;
            // 
            // colSelected
            // 
            this.colSelected.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 40;
            // 
            // colDisplayImage
            // 
            this.colDisplayImage.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colDisplayImage.FieldName = "DisplayImage";
            this.colDisplayImage.Name = "colDisplayImage";
            this.colDisplayImage.OptionsColumn.AllowEdit = false;
            this.colDisplayImage.Visible = true;
            this.colDisplayImage.VisibleIndex = 1;
            this.colDisplayImage.Width = 40;
            // 
            // colItemPath
            // 
            this.colItemPath.Caption = "Path";
            this.colItemPath.FieldName = "ItemPath";
            this.colItemPath.Name = "colItemPath";
            this.colItemPath.OptionsColumn.AllowEdit = false;
            this.colItemPath.Visible = true;
            this.colItemPath.VisibleIndex = 2;
            this.colItemPath.Width = 600;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.btnAddFile);
            this.pnlBottom.Controls.Add(this.btnAddFolder);
            this.pnlBottom.Controls.Add(this.btnRemove);
            this.pnlBottom.Controls.Add(this.btnClearList);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(730, 39);
            // 
            // btnAddFile
            // 
            this.btnAddFile.Image = global::Obrotia.Plugins.FileShredder.Properties.Resources.edit_add;
            this.btnAddFile.Location = new System.Drawing.Point(3, 3);
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Size = new System.Drawing.Size(130, 32);
            this.btnAddFile.Text = "Add File";
            this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.Image = global::Obrotia.Plugins.FileShredder.Properties.Resources.addfolder_24;
            this.btnAddFolder.Location = new System.Drawing.Point(139, 3);
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Size = new System.Drawing.Size(130, 32);
            this.btnAddFolder.Text = "Add Folder";
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Image = global::Obrotia.Plugins.FileShredder.Properties.Resources.no_24;
            this.btnRemove.Location = new System.Drawing.Point(275, 3);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(110, 32);
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnClearList
            // 
            this.btnClearList.Image = global::Obrotia.Plugins.FileShredder.Properties.Resources.clear24;
            this.btnClearList.Location = new System.Drawing.Point(391, 3);
            this.btnClearList.Name = "btnClearList";
            this.btnClearList.Size = new System.Drawing.Size(120, 32);
            this.btnClearList.Text = "Clear List";
            this.btnClearList.Click += new System.EventHandler(this.btnClearList_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTop.Controls.Add(this.labelControl1);
            this.pnlTop.Controls.Add(this.btnShred);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(730, 68);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(13, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Delete unwanted files/folders completely.";
            // 
            // btnShred
            // 
            this.btnShred.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShred.Image = global::Obrotia.Plugins.FileShredder.Properties.Resources.deletefile_32;
            this.btnShred.Location = new System.Drawing.Point(553, 3);
            this.btnShred.Name = "btnShred";
            this.btnShred.Size = new System.Drawing.Size(174, 62);
            this.btnShred.Text = "Shred";
            this.btnShred.Click += new System.EventHandler(this.btnShred_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Multiselect = true;
            // 
            // DeleteFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "DeleteFiles";
            this.Size = new System.Drawing.Size(740, 500);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingsourceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl grdItems;
        private System.Windows.Forms.BindingSource bindingsourceItems;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewItems;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colItemPath;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnAddFile;
        private DevExpress.XtraEditors.SimpleButton btnAddFolder;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnClearList;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnShred;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
