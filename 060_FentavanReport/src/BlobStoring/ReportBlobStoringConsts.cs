/*
 * Declares one constant: the blob container name used for report output.
 */
namespace Fentavan.Report.BlobStoring{
    public static class ReportBlobStoringConsts{
        public const string ContainerName="report-output";
    }
}
