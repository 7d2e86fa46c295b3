namespace Fentavan.SplitOrder.MaterialCalculations
{
    /// <summary>
    /// 材料计算项类型
    /// </summary>
    public enum ItemType
    {
        /// <summary>
        /// 板材
        /// </summary>
        Board = 0,
        /// <summary>
        /// 封边带
        /// </summary>
        Edge = 1,
        /// <summary>
        /// 加工五金
        /// </summary>
        SPP = 2,
        /// <summary>
        /// 五金件
        /// </summary>
        Matel = 3,
        /// <summary>
        /// 气泡膜
        /// </summary>
        TopSurf = 4,
        /// <summary>
        /// 空面体
        /// </summary>
        BottomSurf = 5
    }
}
