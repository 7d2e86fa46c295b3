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
        Picking =1,
        /// <summary>
        /// 板件方案 (the scheduling plan opens its order pool)
        /// </summary>
        BoardSolution = 2,
        /// <summary>
        /// 五金方案 (the scheduling plan opens its metal order pool)
        /// </summary>
        MetalSolution = 3
    }
}
