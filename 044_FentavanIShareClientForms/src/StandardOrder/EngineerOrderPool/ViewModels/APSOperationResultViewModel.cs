using System;

namespace Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool.ViewModels
{
    /// <summary>
    /// One scheduled operation with its time window and executable quantity.
    /// </summary>
    public class APSOperationResultViewModel
    {
        /// <summary>
        /// The result row id, which is separate from OPId, the base operation it schedules.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 基准工序Id
        /// </summary>
        public Guid OPId { get; set; }

        /// <summary>
        /// 基准工序代码
        /// </summary>
        public string OPCode { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 可执行数量
        /// </summary>
        public decimal Quantity { get; set; }

        /// <summary>
        /// 外键
        /// </summary>
        public Guid? APSOrderResultId { get; set; }
    }
}
