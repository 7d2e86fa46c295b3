/*
 * Adds the Introduce text to everything inherited from ProductDto.
 */
namespace Fentavan.SalesOrder.Products
{
    public class ProductDetailsDto : ProductDto
    {
        ///<summary>
        ///产品简介
        ///</summary>
        public string Introduce { get; set; }
    }
}
