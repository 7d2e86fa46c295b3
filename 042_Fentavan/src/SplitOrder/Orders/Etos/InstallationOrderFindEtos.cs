/*
 * Carries customer and dealer contact details per order, gathered in one list inside
 * InstallationOrderFindEtos.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.Orders.Etos
{
    public class InstallationOrderEtos
    {
        /// <summary>
        /// SalesOrderId is a string here, not a Guid, so it needs conversion before comparing with
        /// Guid-typed ids.
        /// </summary>
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public string CustomerName { get; set; }
        public string CustomerAddress { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomerPhone { get; set; }
        /// <summary>
        /// 客户-经销商名称
        /// </summary>
        public string DealerShipName { get; set; }
        public Guid? CustomerId { get; set; }
    }
    public class InstallationOrderFindEtos
    {
        /// <summary>
        /// Named packageOrderStatusEtos but holds InstallationOrderEtos items; null until assigned.
        /// </summary>
        public List<InstallationOrderEtos> packageOrderStatusEtos { get; set; }
    }
}
