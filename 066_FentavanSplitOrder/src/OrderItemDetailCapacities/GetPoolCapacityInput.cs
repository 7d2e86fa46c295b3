/*
 * Holds an order id and a list of item-detail ids; the list has no initializer, so it is null
 * unless set.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;
namespace Fentavan.SplitOrder.OrderItemDetailCapacities
{
    public class GetPoolCapacityInput
    {
        public string OrderId { get; set; }
        public List<Guid> orderItemDetailIds { get; set; }
    }

}
