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

        /// <summary>
        /// The export format of a file type named by its extension (csv, xls, xlsx, pdf, jpg, ...,
        /// any case); Excel 2007 for one it does not know.
        /// </summary>
        public static StiExportFormat GetExportFormate(this string fileType)
        {
            switch ((fileType ?? "").TrimStart('.').ToLowerInvariant())
            {
                case "csv": return StiExportFormat.Csv;
                case "xls": return StiExportFormat.Excel;
                case "pdf": return StiExportFormat.Pdf;
                case "jpg":
                case "jpeg": return StiExportFormat.ImageJpeg;
                case "png": return StiExportFormat.Image;
                case "docx": return StiExportFormat.Word2007;
                case "txt": return StiExportFormat.Text;
                default: return StiExportFormat.Excel2007;
            }
        }
    }
}
