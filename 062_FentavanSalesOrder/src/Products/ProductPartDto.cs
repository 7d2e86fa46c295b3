/*
 * One product-to-part link as returned to callers: the link's Id, both foreign keys, the quantity,
 * and the linked part's details as a nested PartDto.
 */
using System;
using Fentavan.SalesOrder.Parts;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Products
{
    public class ProductPartDto
    {
        public virtual Guid Id { get; set; }
        public virtual Guid ProductId { get; set; }
        public virtual Guid PartId { get; set; }
        public virtual PartDto Part { get; set; }
        public virtual int Count { get; set; }
    }
}
