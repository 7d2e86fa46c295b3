using System;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.SalesOrderFiles.Etos
{
    /// <summary>
    /// 销售订单结案传入json实体
    /// </summary>
    public class SalesOrderCloseEto
    { 
        /// <summary>
        /// 销售订单ID
        /// </summary>
        public Guid SalesOrderId { get; set; }
        /// <summary>
        /// 厂家订单集合
        /// </summary>
        public List<FactoryOrderEto> FactoryOrders { get; set; }
    }
}
