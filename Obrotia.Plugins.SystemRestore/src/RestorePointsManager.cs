/*
 * Lists the machine's System Restore points in a grid and lets the user create a new one or roll
 * back to the selected one, using the WMI SystemRestore class in root\default. RefreshData clears
 * the list, shows the wait page and queues ScanRestorePoints on the thread pool. The scan marshals
 * its results back with Invoke, and RebindGrid then sorts them and switches to the grid page.
 * Creating and restoring each run off the UI thread behind a wait form. A created point triggers a
 * rescan, while a restore passes its outcome through restoreResult and offers a restart. The
 * points live in restorePoints, the same list instance the binding source displays.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AbFlexTrans;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.Helpers;
using Obrotia.Logging;

namespace Obrotia.Plugins.SystemRestore
{
    /// <summary>
    /// A Plugin Control for managing System Restore Points
    /// </summary>
    public partial class RestorePointsManager : PluginControl
    {
        /// <summary>
        /// Delegate used for async calls of create and restorepoint methods
        /// </summary>
        /// <returns></returns>
        delegate int SimpleIntDelegate();

        #region Translatable Strings

        /// <summary>
        /// Name of the created restore points
        /// </summary>
        private string RestorePointName = "WashAndGo Restore Point";
        /// <summary>
        /// Text to ask before performing a restore
        /// </summary>
        private string ConfirmRestore = "Are you sure you want the system to rollback to this restore point?";
        /// <summary>
        /// Text for label when a restore point is created
        /// </summary>
        private string CreateRestorePointSuccess = "Restore Point Created Successfully.";
        /// <summary>
        /// Text notify about restart when restoreing a restore point
        /// </summary>
        private string RestoreSuccessRestart = "The computer needs to be restarted to Restore Changes.\nRestart now?";
        /// <summary>
        /// WaitForm strings for creation of restore point
        /// </summary>
        private WaitForm.WaitFormStrings waitFormStringsCreateRSPoint;
        /// <summary>
        /// WaitForm strings for restore of restore point
        /// </summary>
        private WaitForm.WaitFormStrings waitFormStringsRestore;

        #endregion
        #region Members

        /// <summary>
        /// List of the Restore Points
        /// </summary>
        private List<RestorePoint> restorePoints = new List<RestorePoint>();
        /// <summary>
        /// Result of the last restore, 0 on success
        /// </summary>
        private int restoreResult = 1;
        #endregion
        #region Public methods and properties

        /// <summary>
        /// The costructor which initializes the component and sets all starting values.
        /// </summary>
        public RestorePointsManager()
        {
            // Must run before anything below, since every later line reads or changes controls
            // that the designer code creates.
            InitializeComponent();

            // Each WaitFormStrings gets three translated texts, for form title, title and
            // subtitle, with the English text passed as the second argument of each lookup.
            waitFormStringsRestore = new WaitForm.WaitFormStrings(LanguageManager.Instance.GetTranslation("SystemRestore.WaitSystemRestoreFormTitle", "Systemrestorer"), LanguageManager.Instance.GetTranslation("SystemRestore.WaitSystemRestoreTitle", "Systemrestorer"), LanguageManager.Instance.GetTranslation("SystemRestore.WaitSystemRestoreSubTitle", "Systemrestorer"));
            waitFormStringsCreateRSPoint = new WaitForm.WaitFormStrings(LanguageManager.Instance.GetTranslation("SystemRestore.WaitCreateRSFormTitle", "Create Restorepoint"), LanguageManager.Instance.GetTranslation("SystemRestore.WaitCreateRSTitle", "Create Restorepoint"), LanguageManager.Instance.GetTranslation("SystemRestore.WaitCreateRSSubTitle", "Creating..."));

            // Restore stays disabled until a scan publishes at least one point; ScanRestorePoints
            // is the place that turns it on.
            btnRestore.Enabled = false;

            // With headers hidden, the two pages act as code-switched views: index 0 is the
            // centred wait panel and index 1 is the grid with its buttons.
            tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // The binding source is handed the restorePoints instance itself, so later Clear,
            // AddRange, Sort and Reverse calls on that list are what the grid shows once the view
            // is refreshed.
            bindingsourceSysrestore.DataSource = restorePoints;
            grdViewRestorePoints.RefreshData();

            #region Translation

            // These fields keep their English values as fallbacks, so they must be overwritten
            // here, after their initialisers and before any handler reads them.
            RestorePointName = LanguageManager.Instance.GetTranslation("SystemRestore.RestorePointName", RestorePointName);
            ConfirmRestore = LanguageManager.Instance.GetTranslation("SystemRestore.ConfirmRestore", ConfirmRestore);
            CreateRestorePointSuccess = LanguageManager.Instance.GetTranslation("SystemRestore.CreateRestorePointSuccess", "Restore Point Created Successfully");
            RestoreSuccessRestart = LanguageManager.Instance.GetTranslation("SystemRestore.RestoreSuccessRestart", RestoreSuccessRestart);

            this.labelControl2.Text = LanguageManager.Instance.GetTranslation("SystemRestore.labelControl2", "Manage Restore points");

            this.lblWait.Text = LanguageManager.Instance.GetTranslation("SystemRestore.RestorePointsManager.lblWait", this.lblWait.Text);
            this.labelControl3.Text = LanguageManager.Instance.GetTranslation("SystemRestore.RestorePointsManager.labelControl3", this.labelControl3.Text);
            this.btnRestore.Text = LanguageManager.Instance.GetTranslation("SystemRestore.RestorePointsManager.btnRestore", this.btnRestore.Text);
            this.btnCreateRestorePoint.Text = LanguageManager.Instance.GetTranslation("SystemRestore.RestorePointsManager.btnCreateRestorePoint", this.btnCreateRestorePoint.Text);
            #endregion
        }

        /// <summary>
        /// Starts the "create a restore point" secquence
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCreateRestorePoint_Click(object sender, EventArgs e)
        {
            // The wait cursor is reset to Default inside the completion callback below, on the
            // control's thread.
            Cursor = Cursors.WaitCursor;
            WaitForm.ShowWaitForm(waitFormStringsCreateRSPoint);

            // CreateRestorePoint runs on a pool thread through the delegate's BeginInvoke, and
            // this anonymous callback runs when it finishes.
            SimpleIntDelegate restoreCallback = new SimpleIntDelegate(CreateRestorePoint);
            restoreCallback.BeginInvoke(delegate(IAsyncResult result)
                                        {
                                            // EndInvoke is called on the delegate that started the
                                            // call, which yields CreateRestorePoint's return
                                            // value: 0 from WMI on success, the WMI code on
                                            // failure, or -1 after an exception.
                                            int retVal = restoreCallback.EndInvoke(result);
                                            WaitForm.CloseWaitForm(TimeSpan.FromSeconds(2));
                                            // The completion callback runs on a pool thread, so
                                            // tab switching, the rescan and the message boxes are
                                            // marshalled to the control's thread.
                                            Invoke(new MethodInvoker(delegate
                                            {
                                                tabControl.SelectedTabPageIndex = 0;
                                                // Starts a fresh scan, so a newly created point
                                                // appears once ScanRestorePoints finishes and
                                                // RebindGrid shows page 1.
                                                RefreshData();
                                                Cursor = Cursors.Default;

                                                // Any nonzero result, including the -1 for an
                                                // exception, produces the same "service not running"
                                                // message.
                                                if (retVal == 0)
                                                {
                                                    XtraMessageBox.Show(CreateRestorePointSuccess, StringConstants.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                }
                                                else
                                                {
                                                    XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("RestorePointsManager.SystemRestoreNotAvailable", "SystemRestore Service is not running!"), LanguageManager.Instance.GetTranslation("RestorePointsManager.SystemRestoreNotAvailableTitle", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                }
                                            }));

                                        }, null);
        }

        /// <summary>
        /// Calls Restorepoint on the selected Restorepoint
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Maps the focused grid row to its index in restorePoints; -1 means no row is focused,
            // for example when the list is empty, and then nothing happens.
            int sequenceIndex = grdViewRestorePoints.GetDataSourceRowIndex(grdViewRestorePoints.FocusedRowHandle);
            if (sequenceIndex == -1)
            {
                return;
            }

            if (XtraMessageBox.Show(ConfirmRestore, StringConstants.ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                WaitForm.ShowWaitForm(waitFormStringsRestore);
                WaitCallback call = new WaitCallback(AsyncRestore);
                // The sequence number is boxed as a long, the type AsyncRestore checks for, and
                // the callback runs only after AsyncRestore has stored its result.
                call.BeginInvoke(restorePoints[sequenceIndex].SequenceNumber, delegate(IAsyncResult result)
                                                                              {
                                                                                  WaitForm.CloseWaitForm(TimeSpan.FromSeconds(2));
                                                                                  // restoreResult is 1 unless the WMI Restore call
                                                                                  // returned 0, so any wrong argument type, exception
                                                                                  // or nonzero WMI code ends up here.
                                                                                  if (restoreResult != 0)
                                                                                  {
                                                                                      XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("RestorePointsManager.SystemRestoreNotAvailable", "SystemRestore Service is not running!"), LanguageManager.Instance.GetTranslation("RestorePointsManager.SystemRestoreNotAvailableTitle", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                                                      return;
                                                                                  }
                                                                                  // A successful restore does nothing further unless
                                                                                  // the user accepts the restart prompt.
                                                                                  if (XtraMessageBox.Show(RestoreSuccessRestart, StringConstants.ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                                                                  {
                                                                                      WindowsShutdown.Shutdown();
                                                                                  }
                }, null);
            }
        }

        /// <summary>
        /// Runs on a pool thread. It resets restoreResult to 1 first, so a 0 left by an earlier
        /// restore cannot be taken as this one's success.
        /// </summary>
        private void AsyncRestore(object sequenceNumber)
        {
            restoreResult = 1;
            // A non-long argument returns early and leaves restoreResult at 1, which the caller
            // reports as a failure.
            if (sequenceNumber.GetType() != typeof(long))
            {
                return;
            }

            Thread.Sleep(500);

            restoreResult = Restore((long)sequenceNumber);
        }

        #endregion
        #region Create and Restore (access to WMI Class)

        /// <summary>
        /// Scans for Restore Points
        /// </summary>
        /// <param name="nullObject"></param>
        private void ScanRestorePoints(object nullObject)
        {
            // This runs on a thread-pool thread queued by RefreshData. Points are gathered in a
            // local list, and the grid's data source is only changed on the control's thread.
            List<RestorePoint> found = new List<RestorePoint>();

            try
            {
                //For every SystemRestorePoint
                ManagementScope scope = new ManagementScope(@"\\localhost\root\default");
                // Only the three properties needed to build a RestorePoint are requested from each
                // SystemRestore instance.
                ObjectQuery query = new ObjectQuery("Select Description, CreationTime, SequenceNumber from SystemRestore");
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);

                ManagementObjectCollection attributes = searcher.Get();
                foreach (ManagementObject sysRestoreObject in attributes)
                {
                    //Collect relevant data
                    string desc = sysRestoreObject["Description"].ToString();
                    // CreationTime comes back as a DMTF string; ToDateTime gives DateTime.MinValue
                    // for empty or wrongly sized strings and throws on non-numeric fields, which
                    // the catch below absorbs.
                    DateTime creationTime = ToDateTime(sysRestoreObject["CreationTime"].ToString());

                    // Convert.ToInt64 accepts whatever integral type WMI boxes and yields the long
                    // that AsyncRestore later requires.
                    long seqNum = Convert.ToInt64(sysRestoreObject["SequenceNumber"]);

                    //Generate an object, add to list
                    found.Add(new RestorePoint(desc, creationTime, seqNum));
                }
            }
            catch (Exception ex)
            {
                // After a failure the points gathered before the exception are still published
                // below; a query that fails outright publishes an empty list.
                Logger.LogError("RestorePoint.Scan", ex.Message, ex.StackTrace);
            }

            // Invoke blocks this pool thread until the control's thread has replaced the list
            // contents and rebound the grid.
            Invoke(new MethodInvoker(delegate
            {
                restorePoints.Clear();
                restorePoints.AddRange(found);
                if (found.Count > 0)
                {
                    btnRestore.Enabled = true;
                }
                RebindGrid();
            }));
        }

        /// <summary>
        /// Calls the create function of the WMI SystemRestore class
        /// </summary>
        private int CreateRestorePoint()
        {
            Thread.Sleep(500);
            try
            {
                ManagementScope scope = new ManagementScope(@"\\localhost\root\default");
                ManagementPath path = new ManagementPath("SystemRestore");
                ManagementClass processClass = new ManagementClass(scope, path, null);

                // GetMethodParameters returns an in-parameter object shaped after the WMI method's
                // signature, which is filled in before InvokeMethod.
                ManagementBaseObject inParams = processClass.GetMethodParameters("CreateRestorePoint");
                // Every point created here carries the translated RestorePointName as its
                // description.
                inParams["Description"] = RestorePointName;
                inParams["RestorePointType"] = 0;       //Application Install
                inParams["EventType"] = 100;            //Activity is about to begin

                ManagementBaseObject outParams = processClass.InvokeMethod("CreateRestorePoint", inParams, null);
                // ReturnValue is the WMI method's own status, 0 meaning success as the click
                // handler assumes.
                return Convert.ToInt32(outParams["ReturnValue"]);
            }
            catch (Exception ex)
            {
                Logger.LogError("RestorePoint.Create", ex.Message, ex.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// Calls the restore function of the WMI SystemRestore class
        /// </summary>
        private static int Restore(long sequenceNumber)
        {
            try
            {
                ManagementScope scope = new ManagementScope(@"\\localhost\root\default");
                ManagementPath path = new ManagementPath("SystemRestore");
                ManagementClass processClass = new ManagementClass(scope, path, null);

                ManagementBaseObject inParams = processClass.GetMethodParameters("Restore");
                // The sequence number picks which point the system rolls back to.
                inParams["SequenceNumber"] = sequenceNumber;

                ManagementBaseObject outParams = processClass.InvokeMethod("Restore", inParams, null);
                return Convert.ToInt32(outParams.Properties["ReturnValue"].Value);

            }
            catch (Exception ex)
            {
                Logger.LogError("RestorePoint.Restore", ex.Message, ex.StackTrace);
                // Exceptions map to 1, the same nonzero failure value AsyncRestore starts from.
                return 1;
            }
        }
        #endregion

        /// <summary>
        /// Rebinds the List to the Grid, sorts and selects correct pages
        /// </summary>
        private void RebindGrid()
        {
            // Sort uses whatever ordering RestorePoint defines, and Reverse turns it around.
            restorePoints.Sort();
            restorePoints.Reverse();
            grdViewRestorePoints.RefreshData();
            // Switching to page 1 replaces the wait panel with the grid.
            tabControl.SelectedTabPageIndex = 1;
        }

        /// <summary>
        /// Converts a WMI "DMTF" date to a DateTime object
        /// </summary>
        /// <param name="dmtfDate">A WMI DMTF string</param>
        /// <returns>DateTime object representing the DMTF time</returns>
        private DateTime ToDateTime(string dmtfDate)
        {
            // Fields given as wildcards keep these defaults: the current year, January, day 1, and
            // midnight with zero milliseconds.
            int year = DateTime.Now.Year;
            int month = 01;
            int day = 01;
            int hour = 00;
            int minute = 00;
            int second = 00;
            int millisec = 0;

            string dmtf = dmtfDate;
            string UTC = string.Empty;

            if (string.Empty == dmtf || null == dmtf)
            {
                return DateTime.MinValue;
            }
            // A DMTF datetime has 25 characters: 14 date and time digits, a dot, six fractional
            // digits, a sign and a three-digit minute offset.
            if (25 != dmtf.Length)
            {
                return DateTime.MinValue;
            }

            UTC = dmtf.Substring(0, 4);
            if ("****" != UTC)
            {
                year = int.Parse(UTC);
            }
            UTC = dmtf.Substring(4, 2);
            if ("**" != UTC)
            {
                month = int.Parse(UTC);
            }
            UTC = dmtf.Substring(6, 2);
            if ("**" != UTC)
            {
                day = int.Parse(UTC);
            }
            UTC = dmtf.Substring(8, 2);
            if ("**" != UTC)
            {
                hour = int.Parse(UTC);
            }
            UTC = dmtf.Substring(10, 2);
            if ("**" != UTC)
            {
                minute = int.Parse(UTC);
            }
            UTC = dmtf.Substring(12, 2);
            if ("**" != UTC)
            {
                second = int.Parse(UTC);
            }
            // Characters 15 to 17 are the first three of the six fractional digits, so a fraction
            // of 123456 gives 123 milliseconds; the offset at positions 21 to 24 is never read.
            UTC = dmtf.Substring(15, 3);
            if ("***" != UTC)
            {
                millisec = int.Parse(UTC);
            }

            // The constructor throws on out-of-range fields. The result has Kind Unspecified, so
            // ToLocalTime treats it as UTC and shifts it by the machine's local offset.
            DateTime date = new DateTime(year, month, day, hour, minute, second, millisec);
            return date.ToLocalTime();
        }

        /// <summary>
        /// Clears the list and shows the wait page before queueing the scan; the grid still holds
        /// the old rows until RebindGrid refreshes the view.
        /// </summary>
        public override void RefreshData()
        {
            restorePoints.Clear();
            tabControl.SelectedTabPageIndex = 0;
            ThreadPool.QueueUserWorkItem(new WaitCallback(ScanRestorePoints));
        }

        private void grdViewRestorePoints_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // colImage is an unbound Object column, so the grid asks for its value through this
            // event, and every row gets the same backup icon.
            if (e.Column.Name == "colImage" && e.IsGetData)
            {
                e.Value = Properties.Resources.backup;
            }
        }

        /// <summary>
        /// Shutdown and Restart the current windows session.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Makes the same WindowsShutdown.Shutdown call that follows an accepted restart prompt
            // after a restore.
            WindowsShutdown.Shutdown();
        }

       
    }
}
