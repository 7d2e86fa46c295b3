using System.Data;
using Stimulsoft.Report;

namespace ELTATO.Helpers
{
    /// <summary>
    /// Report templates filled with data: the template (report XML) is loaded and the table is
    /// registered under the name that the template's data source uses.
    /// </summary>
    public static class ReportHelper
    {
        /// <summary>
        /// A report of the template with the table as its data, ready to render and print.
        /// </summary>
        public static StiReport PrintReportFile(DataTable data, string reportXml, string dataName)
        {
            var report = new StiReport();
            report.LoadFromString(reportXml);
            report.DataStore.RegData(dataName, dataName, data);
            report.Dictionary.Synchronize();
            return report;
        }
    }
}
