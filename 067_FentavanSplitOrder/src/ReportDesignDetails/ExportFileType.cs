/*
 * Export formats pinned explicitly to Csv 0 through Pdf 3, so reordering keeps numbers.
 */
namespace Fentavan.SplitOrder.ReportDesignDetails
{
    public enum ExportFileType
    {
        Csv = 0,
        Xls = 1,
        Xlsx = 2,
        Pdf = 3
    }
}
