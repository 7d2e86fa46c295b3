/*
 * Changes only the Count of the product-part link with this Id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.Products
{
    public class UpdateProductPartDto
    {
        public Guid Id { get; set; }
        public int Count { get; set; }
    }
}
