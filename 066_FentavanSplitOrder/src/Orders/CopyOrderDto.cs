/*
 * Carries an order's Guid Id and order number, together with an IP address string and a reason.
 */
using System;
using Volo.Abp.Application.Dtos;


namespace Fentavan.SplitOrder.Orders
{
    public class CopyOrderDto
    {
        public Guid Id { get; set; }
        public string OrderNo { get; set; }
        public string IpAddress { get; set; }
        public string Reason { get; set; }
    }
}
