using System;
using System.Drawing;
using Obrotia.PluginsFramework;

namespace Obrotia.WashAndGo
{
    public delegate void EasyCleanInvoker();

    /// <summary>
    /// One row of the start page's task list: the task, its status and an alarm light, and the link that
    /// starts it.
    /// </summary>
    public class ApplicationCenterTask
    {
        private readonly DateTime lastRun;

        /// <summary>
        /// A task whose status follows the date stored under settingKey (e.g. "EasyClean.LastScannedTime").
        /// </summary>
        public ApplicationCenterTask(string taskName, string statusPrefix, string settingKey, Image taskImage, bool isHidden, string status)
            : this(taskName, statusPrefix, taskImage, isHidden, status, ReadDate(settingKey))
        {
        }

        /// <summary>
        /// A task that is either set up (green) or not (red).
        /// </summary>
        public ApplicationCenterTask(string taskName, string statusPrefix, bool isDone, Image taskImage, bool isHidden, string status)
            : this(taskName, statusPrefix, taskImage, isHidden, status, isDone ? DateTime.Now : DateTime.MinValue)
        {
        }

        private ApplicationCenterTask(string taskName, string statusPrefix, Image taskImage, bool isHidden, string status, DateTime lastRun)
        {
            TaskName = taskName;
            TaskStatus = statusPrefix + status;
            TaskImage = taskImage;
            TaskLink = taskName;
            IsVisible = !isHidden;
            this.lastRun = lastRun;
        }

        private static DateTime ReadDate(string settingKey)
        {
            AbSettingsKeeper.SettingEntry entry = ApplicationSettings.SettingsKeeper.GetEntry(settingKey);
            return entry == null ? DateTime.MinValue : entry.DateValue.GetValueOrDefault(DateTime.MinValue);
        }

        public string TaskName { get; private set; }

        public string TaskStatus { get; private set; }

        public Image TaskImage { get; private set; }

        public string TaskLink { get; private set; }

        public bool IsVisible { get; private set; }

        /// <summary>
        /// Green, amber or red by the age of the last run, as a plugin's alarm light.
        /// </summary>
        public Image TaskAlarmImage
        {
            get { return new PluginToScan(null, TaskName, null, null, lastRun).AlarmImage; }
        }
    }
}
