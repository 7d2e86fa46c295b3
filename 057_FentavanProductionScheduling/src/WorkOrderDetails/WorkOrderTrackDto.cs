using System;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.ProductionSolutions;

namespace Fentavan.ProductionScheduling.WorkOrderDetails
{
    /// <summary>
    /// One tracked step of a part on its route. Status uses WonoStatus, not WorkOrderDetailStatus.
    /// </summary>
    public class WorkOrderTrackDto
    {
        /// <summary>
        /// 当前工单模块Id
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// Wono
        /// </summary>
        public string Wono { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 工步编码
        /// </summary>
        public string OPCode { get; set; }
        /// <summary>
        ///工步状态
        /// </summary>
        public WonoStatus Status { get; set; }
        /// <summary>
        ///工艺路线编码
        /// </summary>
        public string SolutionConfigCode { get; set; }
        /// <summary>
        ///板件名称
        /// </summary>
        public string DetailName { get; set; }
        /// <summary>
        ///零件Upi
        /// </summary>
        public string Upi { get; set; }
        /// <summary>
        ///机台名称
        /// </summary>
        public string MDName { get; set; }
    }
}
