namespace Fentavan.SalesOrder.Suborders
{
    /// <summary>
    /// The base information of a sub-order, updated on its own.
    /// </summary>
    public class SuborderBaseInfo
    {
    }
}
