namespace Fentavan.Optimization.EngineApsOptimizeParameterSettings
{
    /// <summary>
    /// 板件方向类型
    /// </summary>
    public enum BoardOrientationType
    {
        /// <summary>
        /// 纵切
        /// </summary>
        Lengthways,

        /// <summary>
        /// 任意
        /// </summary>
        EitherWay,

        /// <summary>
        /// 横切
        /// </summary>
        Widthways
    }
}
