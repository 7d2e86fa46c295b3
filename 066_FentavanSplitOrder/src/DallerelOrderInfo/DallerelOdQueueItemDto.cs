/*
 * Holds one order's sales and order ids, four boolean kind flags, an AutomaticImportXmlStatus, the
 * handler, a JSON path, the creation time and the product line.
 */
using Fentavan.SplitOrder.OrderQueues;
using System;

namespace Fentavan.SplitOrder.DallerelOrderInfo
{
    public class DallerelOdQueueItemDto
    {
        /// <summary>
        /// Nullable, unlike the Guid Ids on the entity DTOs, so it may be absent.
        /// </summary>
        public Guid? Id { get; set; }
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public bool IsHandWorkOrder { get; set; }
        public bool IsAftermarket { get; set; }
        public bool IsRedrawOrder { get; set; }
        public bool IsOverallHome { get; set; }
        public AutomaticImportXmlStatus OrderStatus { get; set; }
        public string Handler { get; set; }
        public string JsonPath { get; set; }
        public DateTime CreatedTime { get; set; }
        public string ProductLineName { get; set; }
        /// <summary>
        /// WCC工站信息
        /// </summary>
        public string WCCStationInfo { get; set; }
    }
}
