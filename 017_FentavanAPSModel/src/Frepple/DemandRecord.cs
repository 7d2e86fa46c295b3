using System;

namespace Fentavan.APSModel.Frepple
{
    /// <summary>
    /// Planned outcome for one order: its start and end in the plan and the quantity demanded.
    /// </summary>
    public class DemandRecord
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderName { get; set; }

        /// <summary>
        /// 订单开始
        /// </summary>
        public DateTime RecordStart { get; set; }

        /// <summary>
        /// 订单截至
        /// </summary>
        public DateTime RecordEnd { get; set; }

        /// <summary>
        /// 订单数量
        /// </summary>
        public double DemandAmount { get; set; }



    }
}
