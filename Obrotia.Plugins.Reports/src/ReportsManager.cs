/*
 * Lists cleaning protocols and lets the user view or delete them. RefreshData shows the waiting
 * page and queues ScanForReports on the thread pool. ScanForReports replaces the reports list and
 * marshals back to the UI thread to run UpdateTree, which either shows a "no protocols" message or
 * fills the tree and switches to the list page. The view and delete handlers act only on a single
 * selected node, and each delete ends by calling RefreshData to rescan. The reports field is
 * written on a worker thread and read on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using AbFlexTrans;

using Obrotia.Plugins.Reports.Properties;

using Obrotia.PluginsFramework;


namespace Obrotia.Plugins.Reports
{
    /// <summary>
    /// This is the Plugin, which manages created Reports. 
    /// </summary>
    public partial class ReportsManager : Obrotia.PluginsFramework.PluginControl
    {
        /// <summary>
        /// These values are only fallbacks; the constructor looks them up again under other keys
        /// and keeps them when no translation exists.
        /// </summary>
        private string ConfirmReportDelete = LanguageManager.Instance.GetTranslation("Protocols.Question1", "Are you sure you want to delete this report?");
        private string ConfirmAllReportsDelete = LanguageManager.Instance.GetTranslation("Protocols.Question2", "Are you sure you want to delete all reports?");

        private List<Report> reports = new List<Report>();


        /// <summary>
        /// Construktor
        /// </summary>
        public ReportsManager()
        {
            // Invoke needs a window handle, so creating it here lets ScanForReports marshal back
            // even if the control was never shown.
            this.CreateHandle();
            InitializeComponent();

            // With headers hidden, the two pages act as a switch driven only by
            // SelectedTabPageIndex: page 0 is the waiting view and page 1 the list.
            tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            ConfirmAllReportsDelete =AbFlexTrans.LanguageManager.Instance.GetTranslation("Reports.ReportsManager.ConfirmAllReportsDelete", ConfirmAllReportsDelete);
            ConfirmReportDelete         =AbFlexTrans.LanguageManager.Instance.GetTranslation("Reports.ReportsManager.ConfirmReportDelete", ConfirmReportDelete);

            lblWait.Text=AbFlexTrans.LanguageManager.Instance.GetTranslation("Reports.ReportsManager.lblWait", "Please Wait, searching for protocols...");

            btnDeleteAllProtocols.Text=AbFlexTrans.LanguageManager.Instance.GetTranslation("Reports.ReportsManager.btnDeleteAllProtocols", "Delete All Protocols");
            btnDeleteProtocol.Text=AbFlexTrans.LanguageManager.Instance.GetTranslation("Reports.ReportsManager.btnDeleteProtocol", "Delete Protocol");
            btnViewProtocol.Text=AbFlexTrans.LanguageManager.Instance.GetTranslation("Reports.ReportsManager.btnViewProtocol", "View Protocol");

            groupControl1.Text=AbFlexTrans.LanguageManager.Instance.GetTranslation("Protocols.Group","Protocols");
            lblReportTitle.Text=AbFlexTrans.LanguageManager.Instance.GetTranslation("Protocols.Group","Protocols");
            lblReportsDescription.Text=AbFlexTrans.LanguageManager.Instance.GetTranslation("Protocols.Desc","Look at the Protocols to see what exactly was cleaned.");
            colSpaceFreed.Caption=AbFlexTrans.LanguageManager.Instance.GetTranslation("Protocols.colSpaceFreed","Space freed");
            colReportName.Caption=AbFlexTrans.LanguageManager.Instance.GetTranslation("Protocols.colReport","Report Name");
            colReportTime.Caption=AbFlexTrans.LanguageManager.Instance.GetTranslation("Protocols.colTime","Report Time");            
            
        }


        /// <summary>
        /// refresh displayed data
        /// </summary>
        public override void RefreshData()
        {
            pictureBoxIndicator.Visible = true;
            this.tabControl.SelectedTabPageIndex = 0;
            this.lblWait.Text=AbFlexTrans.LanguageManager.Instance.GetTranslation("Reports.ReportsManager.Wait", "Please Wait, searching for Protocols...");
            // No state object is passed, so ScanForReports receives null.
            ThreadPool.QueueUserWorkItem(ScanForReports);
        }


        /// <summary>
        /// Search for reports
        /// </summary>
        /// <param name="nullValue"></param>
        private void ScanForReports(object nullValue)
        {
            // Runs on a pool thread and replaces the list as a whole instead of changing it in
            // place.
            reports = ReportsReader.GetValidReportFiles();            
            // Invoke blocks this worker until UpdateTree has finished on the UI thread.
            this.Invoke(new MethodInvoker(UpdateTree));
        }


        /// <summary>
        /// update the reports tree
        /// </summary>
        private void UpdateTree()
        {
            // On an empty result the cleared tree stays empty and page 0 stays selected, so the
            // user sees only the message.
            trvReports.Nodes.Clear();

            if (reports.Count == 0)
            {
                this.lblWait.Text=AbFlexTrans.LanguageManager.Instance.GetTranslation("Reports.ReportsManager.NoProtocols", "No protocols found...");

                pictureBoxIndicator.Visible = false;
                return;
            }

            // Batches the appends so the tree is laid out once at EndUnboundLoad.
            trvReports.BeginUnboundLoad();

            TreeListNode latestNode = null;
            foreach (Report report in reports)
            {
                // Values follow the column order: name, time, file name, image, space freed. So
                // report.Tag lands in the hidden colReportFileName column read by the delete
                // handler. Parent -1 makes each node a root node.
                TreeListNode node = trvReports.AppendNode(new object[] { report.ReportName, report.ReportTime, report.Tag, Resources.statistics, report.SpaceFreedAsString }, -1);
                
                
                // The view handlers read the Report back from here.
                node.Tag = report;
                latestNode = node;
            }

            // Focuses the node of the last report in ReportsReader's order, wherever the
            // descending time sort places it.
            trvReports.SetFocusedNode(latestNode);
            trvReports.EndUnboundLoad();

            this.tabControl.SelectedTabPageIndex = 1;
        }


        /// <summary>
        /// view the selected report
        /// </summary>
        private void btnViewProtocol_Click(object sender, EventArgs e)
        {
            // Zero or several selected nodes end the click silently.
            if (trvReports.Selection.Count != 1)
                return;

            TreeListNode node = trvReports.Selection[0];
            if (node == null)
                return;

            Report report = node.Tag as Report;
            if (report == null)
                return;

            CleaningReport cleaningReport = new CleaningReport(report);
            cleaningReport.ShowPreviewDialog();
        }


        /// <summary>
        /// delete the selected report
        /// </summary>
        private void btnDeleteProtocol_Click(object sender, EventArgs e)
        {
            if (trvReports.Selection.Count != 1)
                return;

            TreeListNode node = trvReports.Selection[0];
            if (node == null)
                return;

            // The file name comes from the hidden column, not from the Tag; a missing or
            // non-string value ends without a prompt.
            string fileName = node[colReportFileName] as string;
            if (string.IsNullOrEmpty(fileName))
                return;

            if (XtraMessageBox.Show(this.ConfirmReportDelete, StringConstants.ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ReportsReader.DeleteReport(fileName);
                // Rescans from disk, so the waiting page shows again until the new list is loaded.
                RefreshData();
            }
        }


        /// <summary>
        /// delete all reports
        /// </summary>
        private void btnDeleteAllProtocols_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(this.ConfirmAllReportsDelete, StringConstants.ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ReportsReader.DeleteAllReports();
                // Same rescan as after a single delete; if nothing remains, the "no protocols"
                // message stays.
                RefreshData();
            }
        }


        /// <summary>
        /// view report on double click in the treelist
        /// </summary>
        private void trvReports_DoubleClick(object sender, EventArgs e)
        {
            // Same checks and preview as the View Protocol button.
            if (trvReports.Selection.Count != 1)
                return;

            TreeListNode node = trvReports.Selection[0];
            if (node == null)
                return;

            Report report = node.Tag as Report;
            if (report == null)
                return;

            CleaningReport cleaningReport = new CleaningReport(report);
            cleaningReport.ShowPreviewDialog();
        }
    }
}
