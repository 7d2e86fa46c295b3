namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    /// <summary>
    /// 订单类型
    /// </summary>
   public enum SolutionType
    {
        /// <summary>
        /// 生产订单
        /// </summary>
        Production =0,
        /// <summary>
        /// 拣货单
        /// </summary>
        Picking =1
    }
}
