namespace Fentavan.SalesOrder.Suborders
{
    /// <summary>
    /// Input of the sub-order log information update.
    /// </summary>
    public class UpdateLogInfoInput
    {
    }
}
