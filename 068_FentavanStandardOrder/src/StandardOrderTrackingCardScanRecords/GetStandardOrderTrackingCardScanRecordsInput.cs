namespace Fentavan.StandardOrder.StandardOrderTrackingCardScanRecords
{
    /// <summary>
    /// Paged and sorted query of scan records with the shared scan-record filters.
    /// </summary>
    public class GetStandardOrderTrackingCardScanRecordsInput : GetStandardOrderTrackingCardScanRecordSharedInput
    {
    }
}
