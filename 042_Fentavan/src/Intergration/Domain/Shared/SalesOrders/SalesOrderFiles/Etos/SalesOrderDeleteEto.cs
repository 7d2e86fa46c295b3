using Fentavan.SalesOrder.SalesOrderFiles.Etos;
using System;
using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrderFiles.Etos
{
    /// <summary>
    /// 删除订单后同步的Eto
    /// </summary>
    public class SalesOrderDeleteEto
    {
        /// <summary>
        /// 销售订单Id
        /// </summary>
        public Guid SalesOrderId { get; set; }
        /// <summary>
        /// 工厂订单Eto集合
        /// </summary>
        public List<FactoryOrderEto> FactoryOrders { get; set; }
    }
}
