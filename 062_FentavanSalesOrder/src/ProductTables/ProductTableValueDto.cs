namespace Fentavan.SalesOrder.ProductTables.Dtos
{
    /// <summary>
    /// The values of a product table.
    /// </summary>
    public class ProductTableValueDto
    {
    }
}
