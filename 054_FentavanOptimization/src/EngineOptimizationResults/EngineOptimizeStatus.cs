namespace Fentavan.Optimization.EngineOptimizationResults
{
    /// <summary>
    /// 任务的优化状态
    /// </summary>
    public enum EngineOptimizeStatus
    {
        /// <summary>
        /// The two negative values sit ahead of NotOptimize = 0, so the default is still
        /// NotOptimize; later members count upward from 0, so adding a member in the middle shifts
        /// every stored number after it.
        /// </summary>
        UploadFailed = -2,
        /// <summary>
        /// 待优化
        /// </summary>
        ToBeOptimized = -1,

        /// <summary>
        /// 未优化
        /// </summary>
        NotOptimize = 0,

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

        /// <summary>
        /// 填充中
        /// </summary>
        Filling,

        /// <summary>
        /// 填充成功
        /// </summary>
        FillSussess,

        /// <summary>
        /// 填充失败
        /// </summary>
        FillFailure,

        /// <summary>
        /// 分割中
        /// </summary>
        Splitting,

        /// <summary>
        /// 分割成功
        /// </summary>
        SplitSuccess,

        /// <summary>
        /// 分割失败
        /// </summary>
        SplitFailure,

        /// <summary>
        /// 分割+填充成功
        /// </summary>
        FillSplitSuccess,

        /// <summary>
        /// 分割+填充失败
        /// </summary>
        FillSplitFailure,

        /// <summary>
        /// The states the engine allocation screen reads and sets: allocation to a workstation
        /// failed, optimised with a warning, uploaded, a second optimisation pass, the optimiser's
        /// cache, counting and sentry stages, an abnormal end, and the allocation-priority run.
        /// </summary>
        AllocationFailed,
        OptimizeWarning,
        UploddingSucceed,
        Optimizeing2,
        OptimizationCache,
        OptimizationCounting,
        OptimizationSentry,
        OptimizationSentryFailure,
        OptimizationAbnormal,
        AllocationPriority
    }
}
