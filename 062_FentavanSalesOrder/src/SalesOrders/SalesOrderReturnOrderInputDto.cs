/*
 * Carries one return request: the source sales order id, an order type name, two delivery dates, a
 * remark, a file reference and two lists. One list holds per-order counts and the other holds
 * SalesOrderReturnOrder rows. Both lists stay null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.SalesOrders
{
    public class SalesOrderReturnOrderInputDto
    {
        /// <summary>
        /// A D2 W 001-001433F-001
        /// </summary>
        public string AfterSalesOrderNo { get; set; }

        /// <summary>
        /// 源销售单系统编号
        /// </summary>
        public string SalesOrderId { get; set; }

        /// <summary>
        /// 订单类型
        /// </summary>
        public string OrderTypeName { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so an omitted date holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime DeliveryDate { get; set; }
        public DateTime SecondDeliveryDate { get; set; }
        public string Remark { get; set; }
        public string JudgmentFile { get; set; }
        public List<SalesOrderReturnOrderCnt> SalesOrderReturnOrderCnts { get; set; }
        public List<SalesOrderReturnOrder> SalesOrderReturnOrders { get; set; }
    }
}
