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
        Standard,

        /// <summary>
        /// Base part (the fill-optimisation job sets it)
        /// </summary>
        BasePart,

        /// <summary>
        /// Strip stand part (the fill-optimisation job sets it)
        /// </summary>
        StripStand,

        /// <summary>
        /// Typical C-part (a new record's default)
        /// </summary>
        Typical_C
    }
}
