namespace Fentavan.SplitOrder.MaterialCalculationRules
{
    /// <summary>
    /// 计算板材类型
    /// </summary>
    public enum MaterialFilterType
    {
        /// <summary>
        /// 板材
        /// </summary>
        Board = 0,

        /// <summary>
        /// 五金件
        /// </summary>
        Metals = 1,

        /// <summary>
        /// 加工五金件
        /// </summary>
        ProcessMetal = 2,

        /// <summary>
        /// 封边带
        /// </summary>
        Edge = 3,

        /// <summary>
        /// 空面体
        /// </summary>
        Subsurface = 4,

        /// <summary>
        /// 气泡膜
        /// </summary>
        Sutsurface = 5
    }
}
