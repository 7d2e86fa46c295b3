namespace Fentavan.SalesOrder.ProductTables.Dtos
{
    /// <summary>
    /// Query of a product table's values.
    /// </summary>
    public class ProductTableRequestDto
    {
    }
}
