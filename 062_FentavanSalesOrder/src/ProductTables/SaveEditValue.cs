namespace Fentavan.SalesOrder.ProductTables.Dtos
{
    /// <summary>
    /// Edited values of a product table to save.
    /// </summary>
    public class SaveEditValue
    {
    }
}
