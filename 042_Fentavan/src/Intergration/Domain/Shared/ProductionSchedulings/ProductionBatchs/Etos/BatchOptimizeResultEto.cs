using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.ProductionSchedulings.ProductionBatchs.Etos
{
    /// <summary>
    /// 优化单结果
    /// </summary>
    public class BatchOptimizeResultEto
    {
        /// <summary>
        /// 优化单编号
        /// </summary>
        public string PlanNo { get; set; }
        /// <summary>
        /// 方案编码
        /// </summary>
        public string SolutionConfigCode { get; set; }
        /// <summary>
        /// 工厂订单Id集合
        /// </summary>
        public List<string> orderIds { get;  set; }
        /// <summary>
        /// 需求单集合
        /// </summary>
        public List<MakeRequisitionOrder> MakeRequisitionOrders { get; set; }
        /// <summary>
        /// 板材编码集合
        /// </summary>
        public List<string> ItemCodes { get; set; }
        /// <summary>
        /// 材料使用情况集合
        /// </summary>
        public List<Metal> Metals { get; set; }
        /// <summary>
        /// 零件使用情况集合
        /// </summary>
        public List<Part> Parts { get; set; }


    }
}
