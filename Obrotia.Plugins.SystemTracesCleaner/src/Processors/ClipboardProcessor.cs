/*
 * Reports the Windows clipboard as one cleanable item and empties it on request. Analyze returns a
 * single entry marked with processorID without looking at what the clipboard holds. Clean then
 * acts only on selected items that carry that same ID, so both methods depend on the same ID
 * value. Failures are logged and turned into a result entry instead of being thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using AbFlexTrans;
using Obrotia.Logging;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.Helpers;

namespace Obrotia.Plugins.SystemTracesCleaner.Processors
{
    public class ClipboardProcessor : ICleanProcessor
    {
        /// <summary>
        /// Settable through ProcessorID; changing it after Analyze makes Clean pass over the
        /// earlier results, since they still carry the old value.
        /// </summary>
        private string processorID = "{3F543B0C-40B7-4757-9987-0702779FB9BC}";
        public ClipboardProcessor()
        {
        }

        public string ProcessorID
        {
            get { return this.processorID; }
            set { this.processorID = value; }
        }

        public List<ScanResult> Analyze(WashAndGoBackgroundWorker worker, string pluginID)
        {
            List<ScanResult> keys = new List<ScanResult>();

            ScanResult clipboardScanInfo;
                clipboardScanInfo = new ScanResult(pluginID, "Windows Clipboard", "CLEAR", "NOT EMPTIED", 0);
                clipboardScanInfo.Description="Clipboard";
                clipboardScanInfo.ProcessorID=this.processorID;
                keys.Add(clipboardScanInfo);

            return keys;
        }

        public List<ScanResult> Clean(WashAndGoBackgroundWorker worker, string pluginID, List<ScanResult> itemsToClean, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            List<ScanResult> result = new List<ScanResult>();

            try
            {
                foreach (ScanResult item in itemsToClean)
                {
                    // Unselected items and items from other processors are skipped; the clipboard
                    // is cleared once per matching item, so duplicate items clear it again and add
                    // another result.
                    if (!item.Selected)
                    {
                        continue;
                    }

                    if (item.ProcessorID != this.processorID)
                    {
                        continue;
                    }
                    System.Windows.Forms.Clipboard.Clear();
                    result.Add(new ScanResult(pluginID, LanguageManager.Instance.GetTranslation("ClipboardProcessor.Entry", "Windows Clipboard"), "CLEAR", "EMPTIED", 0));
                   
                }
            }
            catch (System.Runtime.InteropServices.ExternalException ex)
            {
                // ExternalException is raised when the clipboard cannot be opened, for instance
                // while another process holds it; because the try encloses the whole loop, any
                // later items get no result.
                Logger.LogError("ClipboardProcessor.Clean", ex.Message, ex.StackTrace);
                result.Add(new ScanResult(pluginID, LanguageManager.Instance.GetTranslation("ClipboardProcessor.Entry", "Windows Clipboard"), "CLEAR", "IN USE. CAN'T BE DELETED", 0));

            }
            catch (Exception ex)
            {
                Logger.LogError("ClipboardProcessor.Clean", ex.Message, ex.StackTrace);
                result.Add(new ScanResult(pluginID, LanguageManager.Instance.GetTranslation("ClipboardProcessor.Entry", "Windows Clipboard"), "CLEAR", "UNKNOWN ERROR", 0));

            }

            return result;
        }
    }
}
