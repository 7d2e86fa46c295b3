namespace Fentavan.Optimization.EngineSettings.Enums
{
    /// <summary>
    /// 优化方案优先级枚举
    /// </summary>
    public enum PriorityType
    {
        /// <summary>
        /// 无
        /// </summary>
        empty,

        /// <summary>
        /// 最高利用率
        /// </summary>
        TheHighestUtilizationRate,

        /// <summary>
        /// 最低材料总成本
        /// </summary>
        LowestTotalMaterialCost,
        /// <summary>
        /// 最小锯切图
        /// </summary>
        MinimumSawingDiagram,

        /// <summary>
        /// 最短锯切时间
        /// </summary>
        ShortestSawingTime
    }
}
