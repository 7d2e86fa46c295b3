/*
 * Describes one sales order and the products ordered under it: the outer type holds the sales
 * order identity, tenant and factory code, and each ProductModel ties a factory order id to a
 * product code and quantity.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.SalesOrders.Etos
{
    public class SalesOrderProductOrderEto
    {
        public Guid SalesOrderId { get; set; }
        public string SalesOrderNo { get; set; }
        public Guid? TenantId { get; set; }
        /// <summary>
        /// This list has no initializer, so it stays null until a sender assigns it.
        /// </summary>
        public List<ProductModel> ProductModels { get; set; }

        /// <summary>
        /// 工厂代码
        /// </summary>
        public string FCode { get; set; }
    }

    public class ProductModel
    {
        /// <summary>
        /// 厂家订单ID
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 产品CPId
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// 下单数量
        /// </summary>
        public int OrderCnt { get; set; }
    }
}
