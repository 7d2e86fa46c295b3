namespace Fentavan.SplitOrder.MaterialCalculations
{
    /// <summary>
    /// 材料计算节点类型
    /// </summary>
    public enum CalculationNodeType
    {
        /// <summary>
        /// 导入订单
        /// </summary>
        ImportOrder=0,
        /// <summary>
        /// 审核订单
        /// </summary>
        AuditOrder = 1,
        /// <summary>
        /// 订单池
        /// </summary>
        OrderPool =2,
        /// <summary>
        /// 自优化 (the optimisation queue's own plan, through the CR import)
        /// </summary>
        SelfOptimize = 3,
        WebService = 4,
        /// <summary>
        /// 生产排产 (the production scheduling's material calculation of queued orders)
        /// </summary>
        ProductionScheduling = 5
    }
}
