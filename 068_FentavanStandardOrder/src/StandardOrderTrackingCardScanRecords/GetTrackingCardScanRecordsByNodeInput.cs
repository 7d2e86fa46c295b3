namespace Fentavan.StandardOrder.StandardOrderTrackingCardScanRecords
{
    /// <summary>
    /// Query of scan records summed per user; no caller sets a member.
    /// </summary>
    public class GetTrackingCardScanRecordsByNodeInput
    {
    }
}
