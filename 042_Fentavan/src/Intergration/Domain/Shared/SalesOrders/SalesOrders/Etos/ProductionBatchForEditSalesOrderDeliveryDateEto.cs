using System;
using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders.Etos
{
    /// <summary>
    /// 获取销售订单Eto
    /// </summary>
    public class ProductionBatchForEditSalesOrderDeliveryDateEto
    {
        /// <summary>
        /// 销售订单编号
        /// </summary>
        public List<string> SalesNos { get; set; }
        /// <summary>
        /// 修改后的日期
        /// </summary>
        public DateTime EndDate { get; set; }
    }
}
