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
        MetalSolution = 3,
        /// <summary>
        /// The order types of a batch that the optimisation process job tells apart (its OrderType): an enterprise
        /// batch's saw files are split between saws by material, an OEM batch's go to the OEM saw folder, and another
        /// (daily needs) batch's are rewritten from the OEM folder into the new saw folder.
        /// </summary>
        Enterprise,
        Oem,
        Other
    }
}
