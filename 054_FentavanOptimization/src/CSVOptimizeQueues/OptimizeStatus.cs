namespace Fentavan.Optimization.CSVOptimizeQueues
{
    /// <summary>
    /// 任务的优化状态
    /// </summary>
    public enum OptimizeStatus
    {
        /// <summary>
        /// 未优化
        /// </summary>
        NotOptimize,

        /// <summary>
        /// 优化中
        /// </summary>
        Optimizeing,

        /// <summary>
        /// 优化成功
        /// </summary>
        OptimizeSuccess,

        /// <summary>
        /// 优化失败
        /// </summary>
        OptimizeFailure
    }

}
