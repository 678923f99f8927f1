#region

using System;
using System.Collections.Generic;
using System.Drawing;
using AbFlexTrans;

#endregion

namespace Obrotia.PluginsFramework
{
	/// <summary>
	/// Stores needed plugin data
	/// </summary>
	public class PluginToScan
	{
		#region Fields

		/// <summary>
		/// Per-plugin data handed to Cleaner: selection, cleaning targets, the results and backups
		/// of a run, and display values.
		/// </summary>
		private string pluginid;
		private string pluginCompleteName;
		/// <summary>
		/// New plugins start selected, so Cleaner runs them unless a caller clears this.
		/// </summary>
		private bool selected = true;
		private Image pluginImage;
		private string pluginDescription;
		private bool pluginProcessed;
		/// <summary>
		/// Defaults to construction time, so the alarm span starts at zero.
		/// </summary>
		private DateTime pluginCleanedTime = DateTime.Now;
		/// <summary>
		/// The two shorter constructors keep this empty info, so Cleaner finds nothing to run for
		/// them until CleaningInfo is set.
		/// </summary>
		private CleaningProcessorInfo cleaningInfo = new CleaningProcessorInfo();
		private List<ScanResult> scanResults = new List<ScanResult>();
		private List<BackupInfo> backups = new List<BackupInfo>();
		private bool isDiskSpaceCleaner;
		private string pluginKeyNames = "";

		#endregion

		#region Constructor

		/// <summary>
		/// default constructor
		/// </summary>
		private PluginToScan() { }

		/// <summary>
		/// Constructor
		/// </summary>
		public PluginToScan(string pluginID, string pluginCompleteName)
		{
			this.pluginid = pluginID;
			this.pluginCompleteName = pluginCompleteName;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public PluginToScan(string pluginID, string pluginCompleteName, string pluginDescription, Image pluginImage, DateTime pluginCleanedTime)
		{
			pluginid = pluginID;
			this.pluginCompleteName = pluginCompleteName;
			this.pluginImage = pluginImage;
			this.pluginDescription = pluginDescription;
			this.pluginCleanedTime = pluginCleanedTime;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public PluginToScan(string pluginID, string pluginCompleteName, string pluginDescription, Image pluginImage, DateTime pluginCleanedTime, CleaningProcessorInfo cleaningInfo, bool isDiskSpaceCleaner, string pluginKeyNames)
		{
			pluginid = pluginID;
			this.pluginCompleteName = pluginCompleteName;
			this.pluginImage = pluginImage;
			this.pluginDescription = pluginDescription;
			this.pluginCleanedTime = pluginCleanedTime;
			// Stored by reference, not copied.
			this.cleaningInfo = cleaningInfo;
			this.isDiskSpaceCleaner = isDiskSpaceCleaner;
			this.pluginKeyNames = pluginKeyNames;
		}

		#endregion
		
		#region Properties
		/// <summary>
		/// Getting and Setting Selected indicator
		/// </summary>
		public bool Selected
		{
			get { return selected; }
			set { selected = value; }
		}

		/// <summary>
		/// Getting the pluginID
		/// </summary>
		public string PluginID
		{
			get { return pluginid; }
		}

		/// <summary>
		/// Getting the plugin Name
		/// </summary>
		public string PluginCompleteName
		{
			get { return pluginCompleteName; }
		}

		/// <summary>
		/// Getting the Plugin Image
		/// </summary>
		public Image PluginImage
		{
			get { return pluginImage; }
		}

		/// <summary>
		/// Getting the pluginDescription
		/// </summary>
		public string PluginDescription
		{
			get { return pluginDescription; }
		}

		/// <summary>
		/// Getting and Setting the Plugin Proccessed property
		/// </summary>
		public bool PluginProcessed
		{
			get { return pluginProcessed; }
			set { pluginProcessed = value; }
		}

		public Image TaskImage
		{
			// Follows PluginProcessed, which Cleaner clears when it starts the plugin and sets
			// when its processors are done.
			get { return (pluginProcessed) ? Obrotia.PluginsFramework.Properties.Resources.yes : Obrotia.PluginsFramework.Properties.Resources.next; }
		}

		/// <summary>
		/// Returns an Alarm Image(Red/Green/Amber)
		/// </summary>
		public Image AlarmImage
		{
			get
			{
				// Below AlarmWarnDays is green, below AlarmCriticalDays is amber, otherwise red. A
				// clean time in the future gives a negative span, which falls below any
				// non-negative threshold.
				TimeSpan span = DateTime.Now - pluginCleanedTime;
				{
					if (span < TimeSpan.FromDays(Constants.AlarmWarnDays))
					{
						return global::Obrotia.PluginsFramework.Properties.Resources.green;
					}
					if (span < TimeSpan.FromDays(Constants.AlarmCriticalDays))
					{
						return global::Obrotia.PluginsFramework.Properties.Resources.amber;
					}
					return global::Obrotia.PluginsFramework.Properties.Resources.red;
				}
			}
		}
		
		/// <summary>
		/// Getting and Setting the cleaning info
		/// </summary>
		public CleaningProcessorInfo CleaningInfo
		{
			get { return cleaningInfo; }
			set { cleaningInfo = value; }
		}
		/// <summary>
		/// Number of problems(table entries)
		/// </summary>
		public int ProblemsCount
		{
			// Counts every result, selected or not.
			get { return scanResults.Count; }
		}

		/// <summary>
		/// the size of cleaning as string. 
		/// items and disk space usage
		/// </summary>
		public string CleaningSizeString
		{
			get
			{
				// Sums all result sizes as a long. For example, results of 1024 and 2048 bytes
				// give a count of 2 and 3072 bytes formatted by FileSizeHelper.
				long size = 0;
				foreach (var i in scanResults)
				{
					size += i.Size;
				}
				return string.Format("{0}: {1}  ({2})", LanguageManager.Instance.GetTranslation("PluginToScan.Items", "Items"), ProblemsCount, FileSizeHelper.GetSizeAsString(size));
			}
		}

		/// <summary>
		/// Gets and Sets the ScanResultCollection
		/// </summary>
		public List<ScanResult> ScanResults
		{
			// Cleaner passes this same list to every processor's Clean for this plugin.
			get { return scanResults; }
			set { scanResults = value; }
		}

		/// <summary>
		/// Gets and Sets the backups
		/// </summary>
		public List<BackupInfo> Backups
		{
			// Passed to Clean and read again through the plugin list when the backup is zipped.
			get { return backups; }
			set { backups = value; }
		}

		/// <summary>
		/// Gets and Sets the PluginLastCleanedTime
		/// </summary>
		public DateTime PluginLastCleanedTime
		{
			get { return pluginCleanedTime; }
			set { pluginCleanedTime = value; }
		}

		/// <summary>
		/// Gets the isDiskSpaceCleaner
		/// </summary>
		public bool IsDiskSpaceCleaner
		{
			get { return isDiskSpaceCleaner; }
		}

		/// <summary>
		/// Gets the keyNames
		/// </summary>
		public string PluginKeyNames
		{
			get { return pluginKeyNames; }
		}

		#endregion
	}
}
