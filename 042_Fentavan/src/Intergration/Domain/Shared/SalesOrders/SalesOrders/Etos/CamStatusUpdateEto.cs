using System;
using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders.Etos
{
    /// <summary>
    /// Cam修改Eto
    /// </summary>
    public class CamStatusUpdateEto
    {
        /// <summary>
        /// 生产订单号集合
        /// </summary>
        public List<string> OrderIds { get; set; } = new List<string>();
        /// <summary>
        /// Cam修改状态
        /// </summary>
        public CamStatus CamStatus { get; set; }
        /// <summary>
        /// Cam日期
        /// </summary>
        public DateTime? CamDate { get; set; }
    }
}
