using Fentavan.ProductionScheduling.ProductionSolutions;
using System;

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    /// <summary>
    /// Tracks one part's current operation within its work order.
    /// </summary>
    public class WorkOrderTrackViewModel
    {
        public Guid Id { get; set; }

        /// <summary>
        /// 订单
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 工单状态状态
        /// </summary>
        public WonoStatus Status { get; set; }

        /// <summary>
        /// 工单
        /// </summary>
        public string Wono { get; set; }

        /// <summary>
        /// 当前工序
        /// </summary>
        public string OPCode { get; set; }

        /// <summary>
        /// 工艺路线
        /// </summary>
        public string SolutionConfigCode { get; set; }

        /// <summary>
        /// 部件名称
        /// </summary>
        public string DetailName { get; set; }

        /// <summary>
        /// 板件UPI
        /// </summary>
        public string Upi { get; set; }
        /// <summary>
        /// Machine name for the current operation.
        /// </summary>
        public string MDName { get; set; }
    }
}
