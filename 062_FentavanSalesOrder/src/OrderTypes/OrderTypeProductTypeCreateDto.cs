/*
 * Carries just a list of Guids, with no per-item flags as in the batch form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.OrderTypes
{
    public class OrderTypeProductTypeCreateDto
    {
        public List<Guid> ProductIds { get; set; }
    }
}
