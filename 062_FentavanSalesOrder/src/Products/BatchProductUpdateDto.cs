/*
 * Pairs a product Id with the ProductUpdateDto fields to apply to it, one entry per product in a
 * batch.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.Products
{
    public class BatchProductUpdateDto
    {
        public Guid Id { get; set; }
        public ProductUpdateDto Product { get; set; }
    }
}
