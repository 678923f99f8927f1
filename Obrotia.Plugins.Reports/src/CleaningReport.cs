using DevExpress.XtraReports.UI;
using AbFlexTrans;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.Reports
{
    /// <summary>
    /// The printable view of a saved Report: its name, time and space freed, then each plugin with
    /// the scan results it recorded (name, action, status, size).
    /// </summary>
    public class CleaningReport : XtraReport
    {
        private Report report;

        public CleaningReport(Report report)
        {
            this.report = report;
            DisplayName = report.ReportName;
        }

        public override void CreateDocument()
        {
            AddHeading(report.ReportName);
            AddLine("{0}: {1} ({2})", LanguageManager.Instance.GetTranslation("Protocols.colTime", "Report Time"), report.ReportTime, report.TimeSpan);
            AddLine("{0}: {1}", LanguageManager.Instance.GetTranslation("Protocols.colSpaceFreed", "Space freed"), report.SpaceFreedAsString);

            foreach (PluginToScan plugin in report.Plugins)
            {
                AddHeading(plugin.PluginCompleteName);
                foreach (ScanResult result in plugin.ScanResults)
                    AddLine("{0}  {1}  {2}  {3}", result.Name, result.ActionName, result.Status, FileSizeHelper.GetSizeAsString(result.Size));
            }
        }
    }
}
