using System;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.DLContractOrders
{
    /// <summary>
    /// 销售创建结果DTO
    /// </summary>
   public class NSSalesOrderResultDto
    {
        /// <summary>
        /// 创建的订单ID列表
        /// </summary>
        public List<Guid> SalesOrderIds { get; set; } = new List<Guid>();
    }
}
