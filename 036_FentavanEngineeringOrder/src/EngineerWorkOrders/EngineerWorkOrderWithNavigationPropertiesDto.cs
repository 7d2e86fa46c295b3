using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.EngineeringOrder.EngineerWorkOrderDetails;

namespace Fentavan.EngineeringOrder.EngineerWorkOrders
{
    /// <summary>
    /// 工单EngineerWorkOrder
    ///</summary>
    public class EngineerWorkOrderWithNavigationPropertiesDto
    {
        ///<summary>
        /// 工单
        ///</summary>
        public EngineerWorkOrderDto EngineerWorkOrder { get; set; }
        ///<summary>
        /// 引擎建单表
        ///</summary>
        public EngineerProductionBatchDto EngineerProductionBatch { get; set; }
        ///<summary>
        /// 工单详情
        ///</summary>
        public EngineerWorkOrderDetailDto EngineerWorkOrderDetail { get; set; }
    }
}
