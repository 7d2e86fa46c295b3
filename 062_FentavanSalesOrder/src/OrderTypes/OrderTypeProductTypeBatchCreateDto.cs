/*
 * Body of a batch request: a list of items, each pairing a product type's Guid with its own
 * IsDefault flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.OrderTypes
{
    public class OrderTypeProductTypeBatchCreateDto
    {
        public List<OrderTypeProductTypeItem> ProductTypeItems { get; set; }
    }

    public class OrderTypeProductTypeItem
    {
        public Guid ProductTypeId { get; set; }
        public bool IsDefault { get; set; }
    }
}
