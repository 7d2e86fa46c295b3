/*
 * Holds string codes for the kinds of additional file a report can carry, e.g. "MPR".
 */
namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    /// <summary>
    /// 附加文件类型常量
    /// </summary>
    public static class ReportAdditionalFileTypes
    {
        public const string Mpr = "MPR";
        public const string CuttingFile = "CuttingFile";
        public const string DrawingPdf = "DrawingPdf";
    }
}
