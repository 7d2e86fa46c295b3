using System;

namespace Fentavan.SalesOrder.DealerRemittances.Dtos
{
    /// <summary>
    /// Every filter is optional, and a null bound leaves that side of the time range open.
    /// </summary>
    public class GetRemittanceDetailInput
    {
        /// <summary>
        /// 经销商ID
        /// </summary>
        public Guid? DealerId { get; set; }
        /// <summary>
        /// 经销商名称
        /// </summary>
        public string DealerName { get; set; }
        /// <summary>
        /// 汇款开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// 汇款结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }
    }
}
