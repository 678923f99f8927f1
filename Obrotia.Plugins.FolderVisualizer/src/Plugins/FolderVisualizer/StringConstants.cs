/*
 * Holds fixed English texts for titles, scan and clean status, scheduler state, button captions
 * and error output, exposed as static readonly fields so every caller reads the same shared
 * string. Some fields carry identical text, such as the two scheduler warnings.
 */
using System;

namespace Obrotia.Plugins.FolderVisualizer
{
    public static class StringConstants
    {
        public static readonly String ApplicationTitle = "WashAndGo";
        public static readonly String version = "2008";

        public static readonly String NoProblemsFound = "No Problems found!";
        /// <summary>
        /// First line of a Windows registry export file; the registry editor expects it before any
        /// entries.
        /// </summary>
        public static readonly String RegFileHeader = "Windows Registry Editor Version 5.00";
        /// <summary>
        /// Format pattern: callers pass one argument for {0} through String.Format, otherwise the
        /// placeholder stays in the text.
        /// </summary>
        public static readonly String InvalidFileEntry = "Unnecessary Garbage File ({0}). This file should be removed.";
        public static readonly String InvalidRegEntry = "Invalid Registry Entry. This entry should be removed";
        public static readonly String InvalidTempEntry = "Temp folder. Should be deleted";
        public static readonly String ScheduledTaskCreated = "Scheduler created!";
        /// <summary>
        /// Three scheduler status levels; the warning and critical texts are identical, and the OK
        /// text matches ScheduledTaskCreated.
        /// </summary>
        public static readonly String SchedulerStatusCritical = "You should set up the scheduler!";
        public static readonly String SchedulerStatusWarn = "You should set up the scheduler!";
        public static readonly String SchedulerStatusOK = "Scheduler created!";
        /// <summary>
        /// Three computer status levels, from critical to clean.
        /// </summary>
        public static readonly String ComputerStatusCritical = "Your computer should be cleaned!";
        public static readonly String ComputerStatusWarn = "Your computer may need cleaning.";
        public static readonly String ComputerStatusOK = "Your computer is clean!";
        public static readonly String OverView = "OverView";
        /// <summary>
        /// Button and dialog captions.
        /// </summary>
        public static readonly String OK = "OK";
        public static readonly String Back = "Back";
        public static readonly String Next = "Next";
        public static readonly String Finished = "Finished";
        public static readonly String Cancel = "Cancel";
        public static readonly String Close = "Close";
        public static readonly String Retry = "Retry";
        public static readonly String AnalyzeNow = "Analyze Now!";
        public static readonly String CheckAll = "Check All";
        public static readonly String Remove = "Remove";
        public static readonly String Add = "Add";
        /// <summary>
        /// Scan progress and outcome labels.
        /// </summary>
        public static readonly String StartScan = "Start Scan";
        public static readonly String StopScan = "Stop Scan";
        public static readonly String ScanComplete = "Scan Complete";
        public static readonly String ScanCanceled = "Scan Canceled";
        public static readonly String Scanning = "Scanning";
        public static readonly String Cleaning = "Cleaning";
        public static readonly String ProcessingPlugin = "Processing Plugin";
        /// <summary>
        /// Labels for disk space and cleanup totals.
        /// </summary>
        public static readonly String UsedSpace = "Used Space";
        public static readonly String FreeSpace = "Free Space";
        public static readonly String UnRemovableFiles = "UnRemovable Files";
        public static readonly String RemovedFiles = "Removed Files";
        public static readonly String TotalSpaceFreed = "Total Space Freed";
        /// <summary>
        /// Upper-case result banners.
        /// </summary>
        public static readonly String Canceled = "CANCELLED";
        public static readonly String ErrorOccured = "ERROR OCCURED";
        public static readonly String AnalysisComplete = "ANALISYS COMPLETE.";
        public static readonly String CleanComplete = "CLEAN COMPLETE";
        /// <summary>
        /// Lead-in text meant to be followed by the error details.
        /// </summary>
        public static readonly String ErrorMessage = "An application error occurred. Please contact the adminstrator with the following information:";
    }
}
