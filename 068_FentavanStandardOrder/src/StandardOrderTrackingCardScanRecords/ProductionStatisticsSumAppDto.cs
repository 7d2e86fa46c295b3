namespace Fentavan.StandardOrder.StandardOrderTrackingCardScanRecords
{
    /// <summary>
    /// A row of the app's summed production statistics; no caller reads a member.
    /// </summary>
    public class ProductionStatisticsSumAppDto
    {
    }
}
