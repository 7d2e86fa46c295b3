/*
 * Time window and order for a capacity query; omitted DateTimes bind as DateTime.MinValue.
 */
using System;

namespace Fentavan.StandardOrder.StandardWorkOrders
{
    public class GetProductionCapacityInput
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string OrderId { get; set; }
    }
}
