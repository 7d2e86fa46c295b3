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
        OptimizeFailure,

        // The names the customised optimisation job and the optimisation process job use: an entry waiting for its
        // run (the process job queues it with 0) is pending, not yet optimised; one being run is optimising; one whose
        // run failed is in error, an anomaly.
        Pending = NotOptimize,
        UnOptimized = NotOptimize,
        Optimizing = Optimizeing,
        Error = OptimizeFailure,
        Anomaly = OptimizeFailure
    }

}
