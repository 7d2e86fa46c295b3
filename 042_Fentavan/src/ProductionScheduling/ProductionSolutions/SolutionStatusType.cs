namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    /// <summary>
    /// Numeric values do not follow the workflow order: Reject is 2 while BatchComplet is 3 and
    /// Optimizing is 4. Compare states by name, never with less-than or greater-than.
    /// </summary>
    public enum SolutionStatusType
    {
        /// <summary>
        /// 创建
        /// </summary>
        Create = 0,
        /// <summary>
        /// 排程中
        /// </summary>
        Audited = 1,
        /// <summary>
        /// 排程失败
        /// </summary>
        Reject =2,
        /// <summary>
        /// 批次完结
        /// </summary>
        BatchComplet =3,
        /// <summary>
        /// 优化中
        /// </summary>
        Optimizing =4,
        /// <summary>
        /// 优化完结
        /// </summary>
        Optimized=5,
        /// <summary>
        /// 下达完结
        /// </summary>
        ReleaseComplet =6

    }
}
