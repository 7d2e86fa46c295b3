namespace Fentavan.SalesOrder.ProductTables.Dtos
{
    /// <summary>
    /// Modified values of a product table to save.
    /// </summary>
    public class ProductTableModifyDto
    {
    }
}
