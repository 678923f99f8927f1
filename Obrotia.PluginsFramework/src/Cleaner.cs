/*
 * Runs an analyze or clean pass over the selected plugins and gathers every processor's
 * ScanResults into one list. RunCleaner first runs the custom processors flagged STAThread on the
 * caller's thread. It then hands their results to the background worker, whose DoWork adds results
 * from the registry, file, other custom and ini processors. Progress and completion from the
 * worker are re-raised through the Cleaner's own events. The action field, set by RunCleaner, is
 * read by DoWork. CancelAsync sets a flag that makes the completion event report a cancellation.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Obrotia.Logging;
using Obrotia.PluginsFramework.Helpers;
using Obrotia.PluginsFramework.Processors;

#endregion

namespace Obrotia.PluginsFramework
{
	/// <summary>
	/// Cleaner Class
	/// </summary>
	public class Cleaner
	{
		#region Fields

		/// <summary>
		/// This initializer is replaced by the public constructor, which stores the caller's list
		/// instead.
		/// </summary>
		private readonly List<PluginToScan> pluginsToScan = new List<PluginToScan>();
		private WashAndGoBackgroundWorker cleanerWorker;
		/// <summary>
		/// RunCleaner sets this before the worker starts, and DoWork reads it to choose between
		/// Clean and Analyze.
		/// </summary>
		private Action action;
		private bool performBackup;
		private string backupFolder;
		/// <summary>
		/// CancelAsync sets this and the completion handler reads it, possibly from different
		/// threads; the handler clears it after use.
		/// </summary>
		private volatile bool cancelRequested;

		#endregion

		#region Constructor

		/// <summary>
		/// default constructor
		/// </summary>
		private Cleaner() { }

		/// <summary>
		/// Constructor
		/// </summary>
		public Cleaner(List<PluginToScan> pluginsToScan, bool performBackup, string backupFolder)
		{
			// Only the reference is stored, so the caller sees the Selected and PluginProcessed
			// values changed here.
			this.pluginsToScan = pluginsToScan;
			this.performBackup = performBackup;
			this.backupFolder = backupFolder;

			// The worker and its three handlers are wired once per Cleaner, and every RunCleaner
			// call reuses them.
			cleanerWorker = new WashAndGoBackgroundWorker();
			cleanerWorker.WorkerReportsProgress = true;
			cleanerWorker.WorkerSupportsCancellation = true;
			cleanerWorker.DoWork += cleanerWorker_DoWork;
			cleanerWorker.ProgressChanged += cleanerWorker_ProgressChanged;
			cleanerWorker.RunWorkerCompleted += cleanerWorker_RunWorkerCompleted;

		}
		
		#endregion

		#region Events

		/// <summary>
		/// ProgressChanged
		/// </summary>
		public event ProgressChangedEventHandler ProgressChanged;

		/// <summary>
		/// RunCleanerCompleted
		/// </summary>
		public event RunWorkerCompletedEventHandler RunCleanerCompleted;

		/// <summary>
		/// PluginScanCompleted
		/// </summary>
		public event MethodInvoker PluginScanCompleted;

		#endregion

		#region Public Methods

		/// <summary>
		/// RunCleaner
		/// </summary>
		public void RunCleaner(Action Action)
		{
			action = Action;
			List<ScanResult> scanResults = new List<ScanResult>();

			try
			{
				//select selected plugins 
				foreach (var plugin in pluginsToScan)
				{
					if (plugin.Selected)
					{
						Logger.LogDebug("Processing Plugin " + plugin.PluginCompleteName);

						if (ProgressChanged != null)
						{
							// The synchronous STA phase always reports 0 percent; only the worker
							// phase reports a growing percentage.
							ProgressChanged(this, new ProgressChangedEventArgs(0, StringConstants.ProcessingPlugin + " " + plugin.PluginCompleteName));
						}

						List<ICleanProcessor> processors = new List<ICleanProcessor>();

						#region processor init

						//preload states
						foreach (var d in plugin.CleaningInfo.CustomData)
						{
							if (d.STAThread)
								AddProcessor(processors, d.GetICleanProcessor());
						}

						for (int i = 0; i < processors.Count; i++)
						{
							if (ProgressChanged != null)
							{
								ProgressChanged(this, new ProgressChangedEventArgs(0, StringConstants.ProcessingPlugin + " " + plugin.PluginCompleteName));
							}
							if (action == Action.Clean)
							{
								// No worker exists in this phase, so null is passed. Backups for a
								// plugin go under backupFolder combined with its PluginID.
								scanResults.AddRange(processors[i].Clean(null, plugin.PluginID, plugin.ScanResults, performBackup, Path.Combine(backupFolder, plugin.PluginID), plugin.Backups));
							}
							else if (action == Action.Analyze)
							{
								scanResults.AddRange(processors[i].Analyze(null, plugin.PluginID));
							}
						}
						#endregion
					}
				}

				// The same list is passed as the argument, so DoWork adds to it after the STA
				// results gathered above.
				cleanerWorker.RunWorkerAsync(scanResults);

			}
			catch (Exception ex)
			{
				Logger.LogError("Cleaner.RunCleaner", ex.Message, ex.StackTrace);
				if (RunCleanerCompleted != null)
				{
					// The worker never started, so completion is raised here directly, carrying
					// the exception and Cancelled set to true.
					RunCleanerCompleted(this, new RunWorkerCompletedEventArgs(null, ex, true));
				}
			}
		}

		/// <summary>
		/// CancelAsync
		/// </summary>
		public void CancelAsync()
		{
			cancelRequested = true;
			// Both are needed: the worker flag stops the loops in DoWork, and cancelRequested
			// changes what completion reports.
			cleanerWorker.CancelAsync();
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// cleanerWorker_DoWork
		/// </summary>
		private void cleanerWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			WashAndGoBackgroundWorker worker = (WashAndGoBackgroundWorker)sender;
			List<ScanResult> results = (List<ScanResult>)e.Argument;
			try
			{
				int ipluginCounter = 0;

				//select selected plugins 
				foreach (var plugin in pluginsToScan)
				{
					if (plugin.Selected)
					{
						// Cancellation is checked once per selected plugin here, and again inside
						// each loop below.
						if (worker.CancellationPending)
						{
							break;
						}

						plugin.PluginProcessed = false;
						Logger.LogDebug("Processing Plugin " + plugin.PluginCompleteName);

						List<ICleanProcessor> processors = new List<ICleanProcessor>();
						// The percent counts finished selected plugins against the whole list:
						// with one plugin done out of 4, 1 * 100 / 4 gives 25.
						worker.ReportProgress(ipluginCounter * 100 / pluginsToScan.Count, StringConstants.ProcessingPlugin + " " + plugin.PluginCompleteName);
						#region processor init

						//preload registry
						foreach (var d in plugin.CleaningInfo.RegistryData)
						{
							// This break leaves only the registry loop; each later loop checks the
							// flag again.
							if (worker.CancellationPending)
							{
								break;
							}
							AddProcessor(processors, new RegProcessor(d.RegPath, d.CleaningInfoID));
						}

						//preload files
						foreach (var d in plugin.CleaningInfo.FileData)
						{
							if (worker.CancellationPending)
							{
								break;
							}
							AddProcessor(processors, new FileProcessor(d.FilePath, d.CleaningInfoID));
						}
						//preload states
						foreach (var d in plugin.CleaningInfo.CustomData)
						{
							if (worker.CancellationPending)
							{
								break;
							}
							if (!d.STAThread)
								AddProcessor(processors, d.GetICleanProcessor());
						}
						//preload IniProcessors
						foreach (var d in plugin.CleaningInfo.IniData)
						{
							if (worker.CancellationPending)
							{
								break;
							}
							AddProcessor(processors, new IniProcessor(d.IniFilePath, d.IniSection, d.IniParameter, d.CleaningInfoID));
						}

						// Processors run in the order they were added: registry, files, non-STA
						// custom, then ini, with duplicates already dropped by AddProcessor.
						for (int i = 0; i < processors.Count; i++)
						{
							if (worker.CancellationPending)
							{
								break;
							}
							worker.ReportProgress(ipluginCounter * 100 / pluginsToScan.Count, StringConstants.ProcessingPlugin + " " + plugin.PluginCompleteName);
							if (action == Action.Clean)
							{
								try
								{
									// A processor that throws adds no results, and the loop goes
									// on to the next processor.
									results.AddRange(processors[i].Clean(worker, plugin.PluginID, plugin.ScanResults, performBackup, Path.Combine(backupFolder, plugin.PluginID), plugin.Backups));
								}
								catch
								{
								}
							}
							else if (action == Action.Analyze)
							{
								try
								{
									results.AddRange(processors[i].Analyze(worker, plugin.PluginID));
								}
								catch
								{
								}
							}
						}
						// This is also reached when cancellation broke out of the processor loop;
						// the next selected plugin then stops the outer loop.
						plugin.PluginProcessed = true;//plugin done
						ipluginCounter++;

						if (PluginScanCompleted != null)
						{
							PluginScanCompleted();
						}
						#endregion
					}
				}

				// This backup step runs after the plugin loop even when that loop ended through
				// cancellation. It zips the backups when performBackup is set, and otherwise
				// deletes the directories under backupFolder.
				if (action == Action.Clean)
				{
					if (performBackup)
					{
						BackupHelper.SaveBackupAsZip(pluginsToScan, backupFolder);
					}
						else
					{
						BackupHelper.DeleteDirectories(backupFolder);
					}
				}


				// The result holds the STA results first, followed by the results added by the
				// worker.
				e.Result = results;
			}
			catch (Exception ex)
			{
				// The exception is logged and rethrown, so completion carries it as Error.
				Logger.LogError("Cleaner.DoWork", ex.Message, ex.StackTrace);
				worker.CancelAsync();
				throw;
			}
		}

		private void cleanerWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			if (ProgressChanged != null)
			{
				ProgressChanged(this, e);
			}
		}

		private void cleanerWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// When a cancel was requested, the worker's own arguments are replaced by a cancelled
			// result with no error, and the flag is reset for the next run.
			if (cancelRequested)
			{
				cancelRequested = false;
				var canceledResult = new RunWorkerCompletedEventArgs(null, null, true);
				if (RunCleanerCompleted != null)
				{
					RunCleanerCompleted(this, canceledResult);
				}
			}
			else
			{
				if (RunCleanerCompleted != null)
				{
					RunCleanerCompleted(this, e);
				}
			}
		}
		#region helper

		private static void AddProcessor(List<ICleanProcessor> List, ICleanProcessor Processor)
		{
			// Contains uses the processor's Equals, so an equal processor is added only once; a
			// null, such as from a custom info whose assembly file is missing, is skipped.
			if (!List.Contains(Processor) && Processor!= null)
				List.Add(Processor);
		}
		#endregion

		#endregion


	}
}
