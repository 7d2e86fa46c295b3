namespace Fentavan.StandardOrder.StandardOrderTrackingCardScanRecords
{
    /// <summary>
    /// A row of the app's production statistics for a time span; no caller reads a member.
    /// </summary>
    public class ProductionStatisticsAppDto
    {
    }
}
