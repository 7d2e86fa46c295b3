using System.Collections.Generic;


namespace Fentavan.Intergration.Domain.Shared.ProductionSchedulings.ProductionBatchs.Etos
{
    /// <summary>
    /// 优化订单生成的材料需求单信息
    /// </summary>
    public class MakeRequisitionOrder
    {
        /// <summary>
        /// 优化单编号
        /// </summary>
        public string PlanNo { get; set; }
        /// <summary>
        /// 工单号
        /// </summary>
        public string Wono { get; set; }
        /// <summary>
        /// 需求单类型
        /// </summary>
        public RequisitionOrderType RequisitionOrderType { get; set; }
        /// <summary>
        /// 材料消耗
        /// </summary>
        public List<OptimizeConsumables> OptimizeConsumables { get; set; }
    }
}
