/*
 * Keeps cleanup-run reports as XML files with the .wngr extension in the reports folder, and
 * supplies the localized UI strings and the base types that plugins build on. Report either totals
 * the scan results it is given or is rebuilt from saved XML. ReportsReader lists, deletes and
 * prunes the saved report files. StringConstants fills each UI string from LanguageManager and
 * falls back to English text. OptionsControl, PluginControl and IPluginDescription give subclasses
 * shared settings access, identity, an action event and default virtual behavior; each subclass
 * fills in the protected fields and abstract members.
 */
using System.ComponentModel;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;

using AbFlexTrans;

using Obrotia.Logging;
using System.IO;
using System.Xml;


using System.Collections.Generic;

using System.Resources;

using AbCommons;

using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;

using System.Runtime.InteropServices;


namespace Obrotia.PluginsFramework
{
    #region Report
    /// <summary>
    /// One report of a cleanup run: disk figures, the plugins that were scanned and the total bytes
    /// freed. It is built from live scan data or from the XML that SaveAsXML writes.
    /// </summary>
    public class Report
    {
        private string reportName;
        private DateTime reportTime;
        private double freeDiskSpaceInGB;
        private double usedDiskSpaceInGB;
        /// <summary>
        /// The initializer matters for the XML constructor: LoadFromXML adds to this list, so it
        /// must exist before that constructor body runs. The other constructor replaces it with the
        /// caller's list.
        /// </summary>
        private List<PluginToScan> plugins = new List<PluginToScan>();
        /// <summary>
        /// Total bytes over all scan results. The list constructor sums it, and LoadFromXML reads
        /// it back from the TotalSpaceFreed attribute.
        /// </summary>
        private long totalSpaceFreed;
        private string timeSpan = "";

        /// <summary>
        /// Not saved to XML. ReportsReader stores the report's file path here so a report can be
        /// deleted later by its Tag.
        /// </summary>
        private string tag = "";

        /// <summary>
        /// Keeps the caller's list object itself, so later changes to that list show through
        /// Plugins. A null plugins list makes the summing loop throw a NullReferenceException.
        /// </summary>
        public Report(string reportName, DateTime reportTime, double freeDiskSpaceInGB, double usedDiskSpaceInGB , List<PluginToScan> plugins, string timeSpan)
        {
            this.reportName = reportName;
            this.reportTime = reportTime;
            this.freeDiskSpaceInGB = freeDiskSpaceInGB;
            this.usedDiskSpaceInGB = usedDiskSpaceInGB;
            this.plugins = plugins;
            this.timeSpan = timeSpan;

            // Sums every scan result of every plugin, whether or not it is Selected. Two plugins
            // with results of 100 and 250 bytes give totalSpaceFreed = 350.
            foreach (PluginToScan plugin in plugins)
            {
                foreach (ScanResult scanResult in plugin.ScanResults)
                {
                    this.totalSpaceFreed += scanResult.Size ;
                }
            }
            
        }

        /// <summary>
        /// Any missing attribute or badly formatted value in the XML throws from here.
        /// ReportsReader.GetValidReportFiles catches that and skips the file.
        /// </summary>
        public Report(string xmlData)
        {
            LoadFromXML(xmlData);
        }

        #region Properties

        public string ReportName
        {
            get
            {
                return reportName;
            }
            
        }

        public DateTime ReportTime
        {
            get
            {
                return reportTime;
            }
        }

        public double FreeDiskSpaceInGB
        {
            get
            {
                return freeDiskSpaceInGB;
            }
        }

        public double UsedDiskSpaceInGB
        {
            get
            {
                return usedDiskSpaceInGB;
            }
        }

        /// <summary>
        /// Picks the largest unit whose integer quotient is greater than 1, then formats the exact
        /// value with up to two decimals. For 5,000,000 bytes the GB quotient is 0 and the MB
        /// quotient is 4, so the result is "4.77 MB".
        /// </summary>
        public String SpaceFreedAsString
        {
            get
            {
                // The divisions are integer divisions on a long, so each test compares a truncated
                // whole number of units against 1.
                if ((totalSpaceFreed / (1024 * 1024 * 1024)) > 1)
                    return string.Format("{0:#.##} GB", totalSpaceFreed * 1.0F / (1024 * 1024 * 1024));
                else if ((totalSpaceFreed / (1024 * 1024)) > 1)
                    return string.Format("{0:#.##} MB", totalSpaceFreed * 1.0F / (1024 * 1024));
                else if ((totalSpaceFreed / 1024) > 1)
                    return string.Format("{0:#.##} KB", totalSpaceFreed * 1.0F / (1024));
                else
                    return string.Format("{0} bytes", totalSpaceFreed);
                
            }
        }

        public List<PluginToScan> Plugins
        {
            get
            {
                return plugins;
            }
        }

        public String TimeSpan
        {
            get
            {
                return timeSpan;
            }
        }

        /// <summary>
        /// Free-form tag; ReportsReader sets it to the report's file path.
        /// </summary>
        public String Tag
        {
            get
            {
                return tag;
            }
            set
            {
                this.tag = value;
            }
        }
        #endregion

        /// <summary>
        /// Writes one Report element with the summary attributes. It holds a Plugin child element
        /// for each plugin, and each selected plugin's Plugin element holds one ScanResult child
        /// per result. LoadFromXML reads this same layout, so the attribute names on both sides
        /// must stay in step.
        /// </summary>
        public void SaveAsXML(string fileName)
        {
            // Create the XML from an XmlDocument
            XmlDocument xmldoc = new XmlDocument();
            XmlNode m_Node = xmldoc.CreateNode(XmlNodeType.Element, "Report", "");
            xmldoc.AppendChild(m_Node);

            XmlAttribute m_Attribute = xmldoc.CreateAttribute("ReportName");
            m_Attribute.Value = reportName ;
            m_Node.Attributes.Append(m_Attribute);

            m_Attribute = xmldoc.CreateAttribute("ReportTime");
            // Records the time of saving, not the reportTime field. The format must match the
            // exact pattern that LoadFromXML passes to ParseExact, or loading fails.
            m_Attribute.Value = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");
            m_Node.Attributes.Append(m_Attribute);

            m_Attribute = xmldoc.CreateAttribute("FreeDiskSpaceInGB");
            // Written with the current culture's number format. LoadFromXML reads it back with
            // double.Parse, which also uses the current culture.
            m_Attribute.Value = freeDiskSpaceInGB.ToString();
            m_Node.Attributes.Append(m_Attribute);

            m_Attribute = xmldoc.CreateAttribute("UsedDiskSpaceInGB");
            m_Attribute.Value = usedDiskSpaceInGB.ToString();
            m_Node.Attributes.Append(m_Attribute);
            
            // Stores the total taken over all plugins. A reload takes this value as it is rather
            // than summing the ScanResults it reads back.
            m_Attribute = xmldoc.CreateAttribute("TotalSpaceFreed");
            m_Attribute.Value = totalSpaceFreed.ToString();
            m_Node.Attributes.Append(m_Attribute);

            m_Attribute = xmldoc.CreateAttribute("TimeSpan");
            m_Attribute.Value = timeSpan;
            m_Node.Attributes.Append(m_Attribute);

            XmlNode pluginNode, scanResultNode;

            // Every plugin gets a Plugin element even when it is not selected, so the reloaded
            // report keeps the full plugin list and each plugin's Selected flag.
            foreach (PluginToScan plg in plugins)
            {
                pluginNode = xmldoc.CreateNode(XmlNodeType.Element, "Plugin", "");

                m_Attribute = xmldoc.CreateAttribute("PluginName");
                m_Attribute.Value = plg.PluginCompleteName;
                pluginNode.Attributes.Append(m_Attribute);
                    
		        m_Attribute = xmldoc.CreateAttribute("PluginID");
                m_Attribute.Value = plg.PluginID;
                pluginNode.Attributes.Append(m_Attribute);

                m_Attribute = xmldoc.CreateAttribute("Selected");
		        m_Attribute.Value = plg.Selected.ToString();
                pluginNode.Attributes.Append(m_Attribute);

                m_Node.AppendChild(pluginNode);

                // Only selected plugins keep their scan results in the file. An unselected plugin
                // comes back from LoadFromXML with an empty ScanResults list.
                if (plg.Selected)
                {
                    foreach (ScanResult sr in plg.ScanResults)
                    {
                        scanResultNode = xmldoc.CreateNode(XmlNodeType.Element, "ScanResult", "");

                        m_Attribute = xmldoc.CreateAttribute("Name");
                        m_Attribute.Value = sr.Name;
                        scanResultNode.Attributes.Append(m_Attribute);

                        m_Attribute = xmldoc.CreateAttribute("PluginID");
                        m_Attribute.Value = sr.PluginID;
                        scanResultNode.Attributes.Append(m_Attribute);

                        m_Attribute = xmldoc.CreateAttribute("ActionName");
                        m_Attribute.Value = sr.ActionName;
                        scanResultNode.Attributes.Append(m_Attribute);
                        
                        m_Attribute = xmldoc.CreateAttribute("Status");
                        m_Attribute.Value = sr.Status;
                        scanResultNode.Attributes.Append(m_Attribute);

                        m_Attribute = xmldoc.CreateAttribute("Size");
                        m_Attribute.Value = sr.Size.ToString();
                        scanResultNode.Attributes.Append(m_Attribute);

                        pluginNode.AppendChild(scanResultNode);
                    }
                }
            }

            // Overwrites any existing file at fileName.
            xmldoc.Save(fileName);
           
        }

        /// <summary>
        /// Rebuilds every field from the layout that SaveAsXML writes. A missing root, a missing
        /// attribute or a value that fails to parse throws an exception here, and no partial
        /// recovery is attempted.
        /// </summary>
        private void LoadFromXML(string xmlData)
        {
            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, external DTDs or entities named in the data are not fetched while
            // loading.
            xmldoc.XmlResolver = null;

            xmldoc.LoadXml(xmlData); 
            XmlNode m_Node = xmldoc.SelectSingleNode("/Report");

            string data = m_Node.Attributes["ReportName"].Value;
            this.reportName = data;

            data = m_Node.Attributes["ReportTime"].Value;
            // The pattern is the same one SaveAsXML uses, so the text must be a day.month.year
            // 24-hour timestamp such as 05.03.2010 14:07:09.
            this.reportTime = DateTime.ParseExact(data, "dd.MM.yyyy HH:mm:ss", null);
            
            data = m_Node.Attributes["FreeDiskSpaceInGB"].Value;
            this.freeDiskSpaceInGB = double.Parse(data);
            
            data = m_Node.Attributes["UsedDiskSpaceInGB"].Value;
            this.usedDiskSpaceInGB = double.Parse(data);

            data = m_Node.Attributes["TotalSpaceFreed"].Value;
            // Taken as stored, so the total can include results from unselected plugins that were
            // not written as ScanResult elements.
            this.totalSpaceFreed = long.Parse(data);

            data = m_Node.Attributes["TimeSpan"].Value;
            this.timeSpan = data;

            PluginToScan pts;
            ScanResult sr;
            // Treats every child of the Report element as a Plugin element and reads its PluginID,
            // PluginName and Selected attributes.
            foreach (XmlNode node in m_Node.ChildNodes)
            {
                pts = new PluginToScan(node.Attributes["PluginID"].Value , node.Attributes["PluginName"].Value);
                // Accepts the "True"/"False" text that bool.ToString writes in SaveAsXML; other
                // text throws a FormatException.
                pts.Selected = Convert.ToBoolean(node.Attributes["Selected"].Value);


                foreach (XmlNode scanResultNode in node.ChildNodes)
                {
                    sr = new ScanResult(scanResultNode.Attributes["PluginID"].Value,
                        scanResultNode.Attributes["Name"].Value,
                        scanResultNode.Attributes["ActionName"].Value,
                        scanResultNode.Attributes["Status"].Value,
                        System.Convert.ToInt64(scanResultNode.Attributes["Size"].Value) );

                    pts.ScanResults.Add(sr);
                }

                // Plugins are added in document order, so the reloaded list keeps the order in
                // which they were saved.
                plugins.Add(pts);

            }
        }
    }
    #endregion
     
    #region ReportsReader
    /// <summary>
    /// Static helpers for the .wngr report files directly inside Constants.ReportsFolderName.
    /// Subfolders are never searched.
    /// </summary>
    public class ReportsReader
    {
        /// <summary>
        /// Returns an empty list when the folder does not exist. A file that cannot be read or
        /// parsed is logged and skipped, so one bad file never stops the others from loading.
        /// </summary>
        static public List<Report> GetValidReportFiles()
        {
            List<Report> reports = new List<Report>();

            if (!Directory.Exists(Constants.ReportsFolderName))
                return reports;

            // The search is top-level only and matches by the .wngr extension pattern.
            string[] files = Directory.GetFiles(Constants.ReportsFolderName, "*.wngr", SearchOption.TopDirectoryOnly);

            foreach (String file in files)
            {
                try
                {
                    String XmlReportContent = "" ;

                    using (TextReader tr = new StreamReader(file))
                    {
                        XmlReportContent = tr.ReadToEnd();
                    }

                    Report report = new Report(XmlReportContent);
                    // The path is stored so that DeleteLastReportIfLargerThan100 can pass it to
                    // DeleteReport.
                    report.Tag = file ;

                    reports.Add(report);

                }
                catch (Exception e)
                {
                    // The exception is logged and swallowed here, and the loop goes on with the
                    // next file.
                    Logger.LogError("ReportsProcessor.GetValidReportFiles", e.Message, e.StackTrace);
                }
            }

            return reports;
        }

        /// <summary>
        /// Deletes each .wngr file in the folder and does nothing if the folder is missing. The
        /// first failing delete is logged and rethrown, which ends the loop and leaves the files
        /// after it in place.
        /// </summary>
        static public void DeleteAllReports()
        {
            if (!Directory.Exists(Constants.ReportsFolderName))
                return;

            string[] files = Directory.GetFiles(Constants.ReportsFolderName, "*.wngr", SearchOption.TopDirectoryOnly);

            foreach (String file in files)
            {
                try
                {
                    File.Delete(file);
                }
                catch (Exception e)
                {
                    Logger.LogError("ReportsProcessor.DeleteAllReports", e.Message, e.StackTrace);
                    // Rethrowing hands the failure to the caller instead of carrying on with a
                    // partly emptied folder.
                    throw;
                }
            }

        }

        /// <summary>
        /// Returns silently when the folder or the file does not exist. A failing delete is logged
        /// and rethrown.
        /// </summary>
        static public void DeleteReport(String reportFile)
        {
            // Both checks must pass. A path outside the reports folder is still deleted as long as
            // the reports folder exists.
            if ((!Directory.Exists(Constants.ReportsFolderName)) || (!File.Exists(reportFile)))
                return;

            try
            {
                File.Delete(reportFile);
            }
            catch (Exception e)
            {
                Logger.LogError("ReportProcessor.DeleteReport", e.Message, e.StackTrace);
                throw;
            }
        }

        /// <summary>
        /// Keeps the number of saved reports in check: when there are more than 100 readable
        /// reports, it deletes the one with the earliest ReportTime. Only one file is removed per
        /// call, so 101 readable reports become 100.
        /// </summary>
        static public void DeleteLastReportIfLargerThan100()
        {
            string reportTag = null;
            // Starts the search at the current time, so only reports timed strictly before now can
            // be chosen.
            DateTime lastTime = DateTime.Now;
            List<Report> reportsList = GetValidReportFiles();

            // Counts only the files that parse. Unreadable .wngr files are not counted and are
            // never deleted here.
            if (reportsList.Count > 100)
            {
                foreach (Report report in reportsList)
                {
                    // A strictly earlier time replaces the candidate, so when times tie the first
                    // one listed is kept.
                    if (report.ReportTime.CompareTo(lastTime) < 0)
                    {
                        reportTag = report.Tag;
                        lastTime = report.ReportTime;
                    }
                }

                // Stays null when no report is earlier than now, and then nothing is deleted.
                if (reportTag != null)
                    DeleteReport(reportTag);
            }
        }
    }
    #endregion

    #region StringConstants
    /// <summary>
    /// UI strings that default to English and are replaced by translations when the class is first
    /// used.
    /// </summary>
    public static class StringConstants
    {
        /// <summary>
        /// C# runs the static field initializers before this body, so each field already holds its
        /// English default. Each assignment here then replaces it with LanguageManager's
        /// translation, passing the English text as the fallback.
        /// </summary>
        static StringConstants()
		{
			// If any translation lookup throws, the empty catch swallows it. Fields assigned
			// before the failure keep their translations, and the rest keep their English
			// defaults.
			try
			{
				ApplicationTitle = LanguageManager.Instance.GetTranslation( "StringConstants.ApplicationTitle", "WashAndGo" );
				NoProblemsFound = LanguageManager.Instance.GetTranslation( "StringConstants.NoProblemsFound", "No Problems found!" );
				RegFileHeader = LanguageManager.Instance.GetTranslation( "StringConstants.RegFileHeader", "Windows Registry Editor Version 5.00" );
				InvalidFileEntry = LanguageManager.Instance.GetTranslation( "StringConstants.InvalidFileEntry", "Unnecessary Garbage File ({0}). This file should be removed." );
				InvalidRegEntry = LanguageManager.Instance.GetTranslation( "StringConstants.InvalidRegEntry", "Invalid Registry Entry. This entry should be removed" );
				InvalidTempEntry = LanguageManager.Instance.GetTranslation( "StringConstants.InvalidTempEntry", "Temp folder. Should be deleted" );
				InvalidIniSectionEntry = LanguageManager.Instance.GetTranslation( "StringConstants.InvalidIniSectionEntry", "Garbage Section in Ini file." );
				InvalidIniParameterEntry = LanguageManager.Instance.GetTranslation( "StringConstants.InvalidIniParameterEntry", "Garbage Parameter in Ini file." );
				ScheduledTaskCreated = LanguageManager.Instance.GetTranslation( "StringConstants.ScheduledTaskCreated", "Scheduler created!" );
				SchedulerStatusCritical = LanguageManager.Instance.GetTranslation( "StringConstants.SchedulerStatusCritical", "You should set up the scheduler!" );
				SchedulerStatusWarn = LanguageManager.Instance.GetTranslation( "StringConstants.SchedulerStatusWarn", "You should set up the scheduler!" );
				SchedulerStatusOK = LanguageManager.Instance.GetTranslation( "StringConstants.SchedulerStatusOK", "Scheduler created!" );
				ComputerStatusCritical = LanguageManager.Instance.GetTranslation( "StringConstants.ComputerStatusCritical", "Your computer should be cleaned!" );
				ComputerStatusWarn = LanguageManager.Instance.GetTranslation( "StringConstants.ComputerStatusWarn", "Your computer may need cleaning." );
				ComputerStatusOK = LanguageManager.Instance.GetTranslation( "StringConstants.ComputerStatusOK", "Your computer is clean!" );
				OverView = LanguageManager.Instance.GetTranslation( "StringConstants.OverView", "OverView" );
				OK = LanguageManager.Instance.GetTranslation( "StringConstants.OK", "OK" );
				Back = LanguageManager.Instance.GetTranslation( "StringConstants.Back", "Back" );
				Next = LanguageManager.Instance.GetTranslation( "StringConstants.Next", "Next" );
				Finished = LanguageManager.Instance.GetTranslation( "StringConstants.Finished", "Finished" );
				Cancel = LanguageManager.Instance.GetTranslation( "StringConstants.Cancel", "Cancel" );
				Close = LanguageManager.Instance.GetTranslation( "StringConstants.Close", "Close" );
				Retry = LanguageManager.Instance.GetTranslation( "StringConstants.Retry", "Retry" );
				AnalyzeNow = LanguageManager.Instance.GetTranslation( "StringConstants.AnalyzeNow", "Analyze Now!" );
				CheckAll = LanguageManager.Instance.GetTranslation( "StringConstants.CheckAll", "Check All" );
				Remove = LanguageManager.Instance.GetTranslation( "StringConstants.Remove", "Remove" );
				Add = LanguageManager.Instance.GetTranslation( "StringConstants.Add", "Add" );
				StartScan = LanguageManager.Instance.GetTranslation( "StringConstants.StartScan", "Start Scan" );
				StopScan = LanguageManager.Instance.GetTranslation( "StringConstants.StopScan", "Stop Scan" );
				ScanComplete = LanguageManager.Instance.GetTranslation( "StringConstants.ScanComplete", "Scan Complete" );
				ScanCanceled = LanguageManager.Instance.GetTranslation( "StringConstants.ScanCanceled", "Scan Canceled" );
				Scanning = LanguageManager.Instance.GetTranslation( "StringConstants.Scanning", "Scanning" );
				Cleaning = LanguageManager.Instance.GetTranslation( "StringConstants.Cleaning", "Cleaning" );
				ProcessingPlugin = LanguageManager.Instance.GetTranslation( "StringConstants.ProcessingPlugin", "Processing Plugin" );
				UsedSpace = LanguageManager.Instance.GetTranslation( "StringConstants.UsedSpace", "Used Space" );
				FreeSpace = LanguageManager.Instance.GetTranslation( "StringConstants.FreeSpace", "Free Space" );
				UnRemovableFiles = LanguageManager.Instance.GetTranslation( "StringConstants.UnRemovableFiles", "UnRemovable Files" );
				RemovedFiles = LanguageManager.Instance.GetTranslation( "StringConstants.RemovedFiles", "Removed Files" );
				TotalSpaceFreed = LanguageManager.Instance.GetTranslation( "StringConstants.TotalSpaceFreed", "Total Space Freed" );
				Canceled = LanguageManager.Instance.GetTranslation( "StringConstants.Canceled", "CANCELLED" );
				ErrorOccured = LanguageManager.Instance.GetTranslation( "StringConstants.ErrorOccured", "ERROR OCCURED" );
				AnalysisComplete = LanguageManager.Instance.GetTranslation( "StringConstants.AnalysisComplete", "ANALISYS COMPLETE." );
				CleanComplete = LanguageManager.Instance.GetTranslation( "StringConstants.CleanComplete", "CLEAN COMPLETE" );
				ErrorMessage = LanguageManager.Instance.GetTranslation( "StringConstants.ErrorMessage", "An application error occurred. Please contact the adminstrator with the following information:" );
			
			}
			catch {}
		}
		  #region "Some string constants"

        public static readonly string ApplicationTitle = "WashAndGo";
        /// <summary>
        /// Not reassigned in the static constructor, so it is never translated.
        /// </summary>
        public static readonly string version = "2009";

        public static readonly string NoProblemsFound = "No Problems found!";
        public static readonly string RegFileHeader = "Windows Registry Editor Version 5.00";
        public static readonly string InvalidFileEntry = "Unnecessary Garbage File ({0}). This file should be removed.";
        public static readonly string InvalidRegEntry = "Invalid Registry Entry. This entry should be removed";
        public static readonly string InvalidTempEntry = "Temp folder. Should be deleted";
        public static readonly string InvalidIniSectionEntry = "Garbage Section in Ini file.";
        public static readonly string InvalidIniParameterEntry = "Garbage Parameter in Ini file.";

        public static readonly string ScheduledTaskCreated = "Scheduler created!";

        public static readonly string SchedulerStatusCritical = "You should set up the scheduler!";
        public static readonly string SchedulerStatusWarn = "You should set up the scheduler!";
        public static readonly string SchedulerStatusOK = "Scheduler created!";
        public static readonly string ComputerStatusCritical = "Your computer should be cleaned!";
        public static readonly string ComputerStatusWarn = "Your computer may need cleaning.";
        public static readonly string ComputerStatusOK = "Your computer is clean!";


        public static readonly string OverView = "OverView";
        public static readonly string OK = "OK";
        public static readonly string Back = "Back";
        public static readonly string Next = "Next";
        public static readonly string Finished = "Finished";
        public static readonly string Cancel = "Cancel";
        public static readonly string Close = "Close";
        public static readonly string Retry = "Retry";
        public static readonly string AnalyzeNow = "Analyze Now!";
        public static readonly string CheckAll = "Check All";
        public static readonly string Remove = "Remove";
        public static readonly string Add = "Add";

        public static readonly string StartScan = "Start Scan";
        public static readonly string StopScan = "Stop Scan";
        public static readonly string ScanComplete = "Scan Complete";
        public static readonly string ScanCanceled = "Scan Canceled";
        public static readonly string Scanning = "Scanning";
        public static readonly string Cleaning = "Cleaning";
        public static readonly string ProcessingPlugin = "Processing Plugin";


        public static readonly string UsedSpace = "Used Space";
        public static readonly string FreeSpace = "Free Space";

        public static readonly string UnRemovableFiles = "UnRemovable Files";
        public static readonly string RemovedFiles = "Removed Files";
        public static readonly string TotalSpaceFreed = "Total Space Freed";

        public static readonly string Canceled = "CANCELLED";
        public static readonly string ErrorOccured = "ERROR OCCURED";
        public static readonly string AnalysisComplete = "ANALISYS COMPLETE.";
        public static readonly string CleanComplete = "CLEAN COMPLETE";

        public static readonly string ErrorMessage = "An application error occurred. Please contact the adminstrator with the following information:";
        #endregion
    }

    #endregion

    #region OptionsControl
    /// <summary>
    /// Base for option pages. Subclasses set categoryName, optionName and optionImage, which are
    /// exposed read-only, and override SaveSettings to store their values.
    /// </summary>
    public class OptionsControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Each instance takes the shared settings keeper from ApplicationSettings when it is
        /// constructed.
        /// </summary>
        protected AbSettingsKeeper.SettingsKeeper settingsKeeper = ApplicationSettings.SettingsKeeper;
        protected System.Drawing.Image optionImage = null;
        protected string categoryName = "";
        protected string optionName = "";
        private System.ComponentModel.IContainer components;

        public OptionsControl()
        {
            // Required for Windows.Forms Class Composition Designer support
            InitializeComponent();
        }

        /// <summary>
        /// Does nothing in the base class; subclasses that have settings to store override it.
        /// </summary>
        public virtual void SaveSettings()
        {
        }

        public string CategoryName
        {
            get
            {
                return categoryName;
            }
        }

        public string OptionName
        {
            get
            {
                return optionName;
            }
        }

        public System.Drawing.Image OptionImage
        {
            get
            {
                return optionImage;
            }
        }

        #region Component Designer generated code
        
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
        
        //NOTE: The following procedure is required by the Windows.Forms Class Composition Designer
        //It can be modified using the Windows.Forms Class Composition Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // OptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "OptionsControl";
            this.Size = new System.Drawing.Size(515, 362);
            this.ResumeLayout(false);

        }
        
        #endregion
    }
    #endregion

    #region PluginControl
    /// <summary>
    /// Setting the default event lets the forms designer wire PluginCleanerInvoked when the control
    /// is double-clicked. The class is the base for a plugin's main UI control.
    /// </summary>
    [DefaultEvent("PluginCleanerInvoked")] 
    public class PluginControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// A new GUID for each instance unless the PluginID setter replaces it.
        /// </summary>
        private string uniqueID = System.Guid.NewGuid().ToString();
        protected AbSettingsKeeper.SettingsKeeper settingsKeeper = ApplicationSettings.SettingsKeeper;
        private System.ComponentModel.IContainer components;
        
        public PluginControl()
        {
            // Required for Windows.Forms Class Composition Designer support
            InitializeComponent();
        }

        public string PluginID
        {
            get
            {
                return uniqueID;
            }
            set
            {
                this.uniqueID = value;
            }
        }

        public virtual void SaveEasyCleanSettings(Obrotia.PluginsFramework.UI.SuggestionEnum suggestionEnum)
        {
        }

        /// <summary>
        /// Raises PluginCleanerInvoked with this control's own PluginID. With no subscribers,
        /// nothing happens.
        /// </summary>
        public virtual void PerformAction()
        {
            if (PluginCleanerInvoked != null)
            {
                PluginCleanerInvoked(this.PluginID);
            }
        }

        /// <summary>
        /// Same as the overload above, but passes the caller's ID instead of this control's.
        /// </summary>
        public virtual void PerformAction(String PluginID)
        {
            if (PluginCleanerInvoked != null)
            {
                PluginCleanerInvoked(PluginID);
            }
        }

        public virtual void RefreshData()
        {
        }

        public virtual void DeselectOptions()
        {
        }

        public virtual void SelectOptions()
        {
        }

        /// <summary>
        /// The base class reports false; subclasses that track option selection override it.
        /// </summary>
        public virtual bool AllOptionsSelected()
        {
            return false;
        }

        /// <summary>
        /// Raised by both PerformAction overloads with a plugin ID string.
        /// </summary>
        public event PluginCleanerInvoker PluginCleanerInvoked;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        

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
        
        #endregion
    }
    #endregion

    #region IPluginDescription
    /// <summary>
    /// Abstract descriptor for a plugin, despite the interface-style name. Subclasses fill the
    /// protected fields with title, names, category, image and flags, and supply the options
    /// control, plugin control and cleaning info through the abstract properties.
    /// </summary>
    public abstract class IPluginDescription
    {
        protected AbSettingsKeeper.SettingsKeeper settingsKeeper = ApplicationSettings.SettingsKeeper;

        /// <summary>
        /// A new GUID per instance unless the PluginID setter replaces it.
        /// </summary>
        protected String uniqueID = System.Guid.NewGuid().ToString();
        protected string pluginTitle = "";
        protected string pluginCompleteName = "";
        protected string pluginDescription = "";
        protected string pluginCategory = "";
        protected string pluginSubCategory = "";
        protected string pluginNotUsableDescription = "";
        protected System.Drawing.Image pluginImage;
        protected string pluginKeyNames  = "";
        protected bool cleansDiskFiles  = false;
        private int buttonWidth = 90;
        private bool showButton = true;
        protected bool isEasyClean = false;
        protected PluginsFramework.Helpers.WindowsVersion disableOnWindowsVersions;

        public PluginsFramework.Helpers.WindowsVersion DisableOnWindowsVersions
        {
            get
            {
                return disableOnWindowsVersions;
            }
        }

        public string PluginID
        {
            get
            {
                return uniqueID;
            }
            set
            {
                this.uniqueID = value;
            }
        }

        public string PluginTitle
        {
            get
            {
                return pluginTitle;
            }
        }

        public string PluginKeyNames
        {
            get
            {
                return pluginKeyNames;
            }
        }

        public string PluginCompleteName
        {
            get
            {
                return pluginCompleteName;
            }
        }

        /// <summary>
        /// Returns pluginNotUsableDescription whenever IsPluginUsable is false, so subclasses that
        /// override IsPluginUsable should also set that text.
        /// </summary>
        public string PluginDescription
        {
            get
            {
                if (!IsPluginUsable)
                    return pluginNotUsableDescription;
                else
                    return pluginDescription;
            }
        }

        /// <summary>
        /// Always true in the base class. Subclasses override it to mark the plugin as unusable.
        /// </summary>
        public virtual bool IsPluginUsable
        {
            get
            {
                return true;
            }
        }

        public string PluginCategory
        {
            get
            {
                return pluginCategory;
            }
        }

        public string PluginSubCategory
        {
            get
            {
                return pluginSubCategory;
            }
        }

        public System.Drawing.Image PluginImage
        {
            get
            {
                return pluginImage;
            }
        }

        public bool CleansDiskFiles
        {
            get
            {
                return cleansDiskFiles;
            }
        }

        /// <summary>
        /// Reads the settings entry named PluginKeyNames plus ".LastScannedTime". With
        /// PluginKeyNames "Foo" the key is "Foo.LastScannedTime".
        /// </summary>
        public virtual DateTime LastSuccessfulRunDate
        {
            get
            {
                AbSettingsKeeper.SettingEntry se = this.settingsKeeper.GetEntry(string.Format("{0}.{1}", this.PluginKeyNames, "LastScannedTime"));
                // A missing entry, or one with no date value, gives DateTime.MinValue, which means
                // the plugin has never run.
                if (se == null)
                    return DateTime.MinValue;
                else
                    return se.DateValue.GetValueOrDefault(DateTime.MinValue);
            }
        }

        public bool IsEasyClean
        {
            get
            {
                return isEasyClean;
            }
        }

        /// <summary>
        /// Defaults to 90; ShowButton defaults to true.
        /// </summary>
        public int ButtonWidth
        {
            get
            {
                return buttonWidth;
            }
            set
            {
                this.buttonWidth = value;
            }
        }

        public bool ShowButton
        {
            get
            {
                return showButton;
            }
            set
            {
                this.showButton = value;
            }
        }

        /// <summary>
        /// Each subclass supplies its own options page, main control and cleaning info through
        /// these three abstract properties.
        /// </summary>
        public abstract OptionsControl OptionsControl { get; }

        public abstract PluginControl PluginControl { get; }

        public abstract CleaningProcessorInfo CleaningInfo { get; }
    }
    #endregion
}
