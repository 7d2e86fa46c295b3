/*
 * Declares a drawing reference row for an order: names, types, integer part id and optional
 * item-detail link.
 */
using System;
using Volo.Abp.Data;

namespace Fentavan.SplitOrder.Drawrefs
{
    public interface IDrawref
    {
        string OrderId { get; set; }

        string DrawName { get; set; }

        string DrawTyp { get; set; }

        string PartTyp { get; set; }

        int PartId { get; set; }

        Guid? OrderItemDetailId { get; set; }


    }
}
