/*
 * Links one part to one product with a quantity; nothing here restricts the range of Count.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.Products
{
    public class CreateProductPartDto
    {
        public Guid ProductId { get; set; }
        public Guid PartId { get; set; }
        public int Count { get; set; }
    }
}
