namespace Fentavan.Optimization.FillCPartAndStripStandParts
{
    /// <summary>
    /// 零件类型
    /// </summary>
    public enum PartType
    {
        /// <summary>
        /// 成品
        /// </summary>
        CPart,

        /// <summary>
        /// 条形
        /// </summary>
        Strip,

        /// <summary>
        /// 基板
        /// </summary>
        Standard
    }
}
