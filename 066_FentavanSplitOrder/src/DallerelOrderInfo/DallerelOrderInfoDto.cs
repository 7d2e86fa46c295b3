/*
 * Holds one order's ids, the same four boolean flags as the queue item, a JSON path, an audit
 * name, the product line, and creation and finish times, but no status or handler.
 */
using Fentavan.SplitOrder.OrderQueues;
using System;

namespace Fentavan.SplitOrder.DallerelOrderInfo
{
    public class DallerelOrderInfoDto
    {
        public Guid? Id { get; set; }
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public bool IsHandWorkOrder { get; set; }
        public bool IsAftermarket { get; set; }
        public bool IsRedrawOrder { get; set; }
        public bool IsOverallHome { get; set; }
        public string JsonPath { get; set; }

        public string AuditName { get; set; }
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// Nullable, unlike CreatedTime, so an order may have no finish time.
        /// </summary>
        public DateTime? FinishTime { get; set; }
        public string ProductLineName { get; set; }
        /// <summary>
        /// WCC工站信息
        /// </summary>
        public string WCCStationInfo { get; set; }
    }
}
