/*
 * Shows two grids: a status tab with task rows that rate how long ago EasyClean ran and whether it
 * is scheduled, and a plugins tab that lists plugins. The constructor binds the task and plugin
 * lists to their binding sources once. RefreshData then rebuilds the task rows and labels, and
 * RefreshPluginDescriptions refills the plugin rows. Clicks do no work here; they raise
 * DisplayPlugin, InvokeTask or InvokeEasyClean for the host to handle. Both lists stay bound by
 * reference, so they are cleared and refilled in place rather than replaced.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Obrotia.PluginsFramework;
using Obrotia.WashAndGo.Properties;
using AbFlexTrans;
using AbSettingsKeeper;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using AbScheduler;

namespace Obrotia.WashAndGo
{
	public delegate void DisplayPluginInvoker(String pluginID);
	/// <summary>
	/// The argument is a position in tasks, where RefreshData puts the EasyClean task at 0 and the
	/// scheduling task at 1.
	/// </summary>
	public delegate void TaskLinkInvoker(int rowID);

    public partial class ApplicationCenter : PluginControl
	{
        public event DisplayPluginInvoker DisplayPlugin;
        public event TaskLinkInvoker InvokeTask;
        public event EasyCleanInvoker InvokeEasyClean;

        /// <summary>
        /// Row positions here are the data source indexes that btnGoToPlugin_Click uses to pick a
        /// PluginID.
        /// </summary>
        private List<PluginToScan> plugins = new List<PluginToScan>();
        private List<ApplicationCenterTask> tasks = new List<ApplicationCenterTask>();

		public ApplicationCenter()
		{
			InitializeComponent();

			// The lists are bound before the first refill so the grids already track them when
			// rows are added.
			bindingsourcePluginsLoaded.DataSource = plugins;
			grdViewPluginsLoaded.RefreshData();

			bindingSourceTasks.DataSource = tasks;
			RefreshData();

			// --- Language ---
			tpStatus.Text = LanguageManager.Instance.GetTranslation("ApplicationCenter.tpStatus", "EasyClean Status");
			lblStatus.Text = LanguageManager.Instance.GetTranslation("ApplicationCenter.lblStatus", "Status");

            // Unlike the other lookups, this one passes no fallback text.
            lblWelcomeText.Text = LanguageManager.Instance.GetTranslation("ApplicationCenter.lblWelcomeText");
			lblMain.Text = LanguageManager.Instance.GetTranslation("ApplicationCenter.lblMain", "WashAndGo");
            lblProgramVersion.Text = LanguageManager.Instance.GetTranslation("ApplicationCenter.lblProgramVersion", "WashAndGo Program-Version");
            lblLastUpdate.Text = LanguageManager.Instance.GetTranslation("ApplicationCenter.lblLastUpdate", "Last WashAndGo-Update on:");
			lblWashAndGoDescription.Text = LanguageManager.Instance.GetTranslation("ApplicationCenter.WashAndGoDescription",
				"WashAndGo enables you to clean your whole system in seconds. It removes unneeded files and frees disk space without neglection security aspects.");

			tpDetails.Text = LanguageManager.Instance.GetTranslation("ApplicationCenter.tpDetails", "View Details");
			groupControl1.Text = LanguageManager.Instance.GetTranslation("ApplicationCenter.groupControl1", "Plugins");
			btnGoToPlugin.Text = LanguageManager.Instance.GetTranslation("ApplicationCenter.btnGoToPlugin", "Go to Plugin");
            goLabel.Text = LanguageManager.Instance.GetTranslation("ApplicationCenter.grpBoxEasyClean", "Start EasyClean");
            configLabel.Text = LanguageManager.Instance.GetTranslation("ApplicationCenter.cmdLnkManual", "Configure EasyClean manually");
			// --- Language --- /
		}

		public override void RefreshData()
		{
			// aktueller Status
			// Update
			DateTime? lastUpdate = ProgramManager.GetLastSuccessfulUpdateDate();
			// The date is shown only when the setting entry exists and an update date is known;
			// otherwise the translated placeholder appears. "F" is the culture's full date and
			// time pattern.
			SettingEntry settingEntry = ApplicationSettings.SettingsKeeper.GetEntry("WashAndGo.UpdatePerformed");
            if (settingEntry != null && lastUpdate.HasValue)
			{
				lblLastUpdateValue.Text = lastUpdate.Value.ToString("F");
			}
			else
			{
                lblLastUpdateValue.Text = LanguageManager.Instance.GetTranslation("ApplicationCenter.lblLastUpdateValue", "No Update loaded until now");
			}
			// VersionsÜberwachung
            lblProgramVersionValue.Text = string.Format("{0} {1}   (Build: {2})", StringConstants.ApplicationTitle, Constants.version, ProgramManager.GetProgramVersion());

			// Tasks
			tasks.Clear();

            // Letzter Zugriff
			String easyCleanStatus;
            // The age selects the status: under AlarmWarnDays is OK, under AlarmCriticalDays is
            // warning, anything older is critical. For example, with thresholds of 7 and 30 days,
            // an age of 10 days gives warning.
            TimeSpan timeSinceLastEasyClean = DateTime.Now - ApplicationSettings.Instance.EasyCleanDate;
            if (timeSinceLastEasyClean < TimeSpan.FromDays(Constants.AlarmWarnDays))
			{
				easyCleanStatus = StringConstants.ComputerStatusOK;
			}
            else if (timeSinceLastEasyClean < TimeSpan.FromDays(Constants.AlarmCriticalDays))
            {
                easyCleanStatus = StringConstants.ComputerStatusWarn;
            }
            else
            {
				easyCleanStatus = StringConstants.ComputerStatusCritical;
            }
            // Zeitplanung
			String schedulerStatus;
			// The scheduler status depends only on whether a job with this exact name is
			// scheduled.
			bool jobIsScheduled = ScheduleTask.StaticJobIsScheduled("WashAndGo EasyClean");
			if(jobIsScheduled)
			{
                schedulerStatus = StringConstants.SchedulerStatusOK;
			}
			else
			{
                schedulerStatus = StringConstants.SchedulerStatusCritical;
			}

			// The order of these Add calls sets the row indexes that grdViewTasks_MouseUp passes
			// to InvokeTask.
			tasks.Add(new ApplicationCenterTask(
				LanguageManager.Instance.GetTranslation("MainForm.PerformEasyClean", "Start Optimized Clean"),
				LanguageManager.Instance.GetTranslation("ApplicationCenter.PerformEasyCleanDescription", "EasyClean Status: "),
				"EasyClean.LastScannedTime",
				Resources.PerformClean,
				false,
				easyCleanStatus));
			tasks.Add(new ApplicationCenterTask(
				LanguageManager.Instance.GetTranslation("ApplicationCenter.ScheduleEasyClean", "Schedule EasyClean"), 
				LanguageManager.Instance.GetTranslation("ApplicationCenter.ScheduleEasyCleanDescription1", "Scheduler Status: "), 
				jobIsScheduled,
                Resources.schedule,
				false,
				schedulerStatus));

			// Rows whose IsVisible is false are hidden. The hidden colIsVisible column lets the
			// filter read that field.
			grdViewTasks.ActiveFilterString = "[IsVisible] = true";
			grdViewTasks.RefreshData();

			picBoxJetDog.Visible = !ProgramManager.IsJetDogHidden();

			grdViewPluginsLoaded.RefreshData();
		}

		public void RefreshPluginDescriptions(List<IPluginDescription> pluginDescriptions)
		{
			plugins.Clear();
			foreach (IPluginDescription pluginDescription in pluginDescriptions)
			{
				// EasyClean plugins are skipped, and the rest keep the input order.
				if (!pluginDescription.IsEasyClean)
				{
					plugins.Add(new PluginToScan(pluginDescription.PluginID, pluginDescription.PluginCompleteName, pluginDescription.PluginDescription, 
						pluginDescription.PluginImage, pluginDescription.LastSuccessfulRunDate));
				}
			}
			grdViewPluginsLoaded.RefreshData();
		}

		#region Plugins
		private void btnGoToPlugin_Click(object sender, EventArgs e)
		{
			// index holen
			int currentRowIndex = grdViewPluginsLoaded.GetDataSourceRowIndex(grdViewPluginsLoaded.FocusedRowHandle);
			if (currentRowIndex == -1)
			{
				return; // kein Item markiert
			}

			if (DisplayPlugin != null)
			{
				DisplayPlugin(plugins[currentRowIndex].PluginID);
			}
		}
		#endregion


		#region Tasks
		private void grdViewTasks_MouseUp(object sender, MouseEventArgs e)
		{
            int currentRowIndex = grdViewTasks.GetDataSourceRowIndex(grdViewTasks.FocusedRowHandle);
			if (currentRowIndex == -1)
			{
				return; // kein Item markiert
			}

			// InvokeTask is raised only on a mouse-up over the link column; releases elsewhere in
			// the row do nothing.
			BandedGridHitInfo hitInfo = grdViewTasks.CalcHitInfo(e.Location); 
			if (hitInfo.Column != null && hitInfo.Column == colTaskLink)
			{ 
				if (InvokeTask != null && InvokeTask != null) 
				{
					InvokeTask(currentRowIndex);
				}
			}
		}

		#endregion
        #region Easyclean
        private void labelControl1_Click(object sender, EventArgs e)
        {
            if (InvokeTask != null)
            {
                // A fixed index of 2 is passed instead of a focused row.
                InvokeTask(2);
            }
        }

        /// <summary>
        /// The real label is hidden and its text is drawn onto the picture box, shifted by the
        /// offset between the two controls in their shared panel. For example, (369,156) minus
        /// (289,154) draws at (80,2).
        /// </summary>
        private void pictureBox2_Paint(object sender, PaintEventArgs e)
        {
            var l = goLabel;
            l.Visible = false;
            e.Graphics.DrawString(l.Text, l.Font, new SolidBrush(l.ForeColor), l.Left - pictureBox2.Left, l.Top - pictureBox2.Top);
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

            // The event is raised only when a handler is attached.
            if (InvokeEasyClean != null)
            {
                
                InvokeEasyClean();
            }
        }
        #endregion
    }
}
