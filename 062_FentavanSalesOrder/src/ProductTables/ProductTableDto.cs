namespace Fentavan.SalesOrder.ProductTables.Dtos
{
    /// <summary>
    /// A product table of an order result.
    /// </summary>
    public class ProductTableDto
    {
    }
}
