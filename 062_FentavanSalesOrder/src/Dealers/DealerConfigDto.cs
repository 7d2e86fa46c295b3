namespace Fentavan.SalesOrder.Dealers
{
    /// <summary>
    /// The dealer configuration of the system settings.
    /// </summary>
    public class DealerConfigDto
    {
    }
}
