namespace Fentavan.SplitOrder.MaterialCalculationRules
{
    /// <summary>
    /// 预占用类型
    /// </summary>
    public enum PreOccupancyType
    {
        /// <summary>
        /// 板材/五金件
        /// </summary>
        BoardOrMetal = 0,
        /// <summary>
        /// 封边带
        /// </summary>
        Edge = 1
    }
}
