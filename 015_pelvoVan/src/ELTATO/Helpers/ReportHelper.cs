using System;
using System.Data;
using Fentavan.Utility.Data;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;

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
        /// Renders the template with the table as its data and writes it to the file in the format, with the
        /// settings; Success with the file as Data, or Error with the reason.
        /// </summary>
        public static OperationResult ExportReportFile(DataTable data, string reportXml, StiExportFormat format, string filePath, string dataName, StiExportSettings settings)
        {
            try
            {
                var report = PrintReportFile(data, reportXml, dataName);
                report.Render(false);
                report.ExportDocument(format, filePath, settings);
                return new OperationResult(OperationResultType.Success) { Data = filePath };
            }
            catch (Exception ex)
            {
                return new OperationResult(OperationResultType.Error, ex.Message);
            }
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
