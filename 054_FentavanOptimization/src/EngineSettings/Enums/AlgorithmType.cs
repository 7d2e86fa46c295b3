namespace Fentavan.Optimization.EngineSettings.Enums
{
    /// <summary>
    /// CutRite is 0 and is the default when no algorithm is chosen.
    /// </summary>
    public enum AlgorithmType
    {
        /// <summary>
        /// 剪裁修边算法
        /// </summary>
        CutRite,

        /// <summary>
        /// APS算法
        /// </summary>
        Aps
    }
}
