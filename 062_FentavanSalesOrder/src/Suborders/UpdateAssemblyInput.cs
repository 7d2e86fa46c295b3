namespace Fentavan.SalesOrder.Suborders
{
    /// <summary>
    /// Input of the sub-order assembly update.
    /// </summary>
    public class UpdateAssemblyInput
    {
    }
}
