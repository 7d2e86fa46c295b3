namespace Fentavan.SalesOrder.ProductTables.Dtos
{
    /// <summary>
    /// Values of a product table to save.
    /// </summary>
    public class ProductTableSaveInput
    {
    }
}
