/*
 * Read model of a capacity row with only a Guid Id, tying a work time to an order id, an
 * item-detail id and an OPCode.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderItemDetailCapacities
{
    public class OrderItemDetailCapacityDto : EntityDto<Guid>
    {
        public string OrderId { get; set; }
        public Guid OrderItemDetailId { get; set; }
        public string OPCode { get; set; }
        public decimal WorkTime { get; set; }
    }
}
