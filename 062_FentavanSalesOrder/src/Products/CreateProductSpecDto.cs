/*
 * Input for adding a specification to the product named by ProductId. It holds images, name,
 * dimensions, colour, sort order, stock, bar code, three prices and an enable flag. Only string
 * lengths are checked; the numbers have no range limits and become 0 when omitted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.Products
{
    public class CreateProductSpecDto
    {
        public Guid ProductId { get; set; }
        [StringLength(300)]
        public string Images { get; set; }
        [StringLength(64)]
        public string Name { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Height { get; set; }
        [StringLength(64)]
        public string Color { get; set; }
        public int Sort { get; set; }
        public int Stock { get; set; }
        [StringLength(64)]
        public string BarCode { get; set; }
        public decimal Price { get; set; }
        public decimal Cost { get; set; }
        public decimal MktPrice { get; set; }
        public bool IsEnable { get; set; }
    }
}
