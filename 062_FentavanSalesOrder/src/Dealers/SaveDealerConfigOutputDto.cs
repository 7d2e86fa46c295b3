namespace Fentavan.SalesOrder.Dealers
{
    /// <summary>
    /// The answer of saving the dealer configuration.
    /// </summary>
    public class SaveDealerConfigOutputDto
    {
    }
}
