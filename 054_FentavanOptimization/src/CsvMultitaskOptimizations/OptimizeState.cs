namespace Fentavan.Optimization.CsvMultitaskOptimizations
{
    /// <summary>
    /// 优化状态
    /// </summary>
    public enum OptimizeState
    {
        /// <summary>
        /// 未优化
        /// </summary>
        UnOptimized,

        /// <summary>
        /// 优化中
        /// </summary>
        Optimizating,

        /// <summary>
        /// 优化成功
        /// </summary>
        OptimizeSucceed,

        /// <summary>
        /// 优化失败
        /// </summary>
        OptimizeFailed
    }
}
