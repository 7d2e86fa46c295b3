namespace Fentavan.Optimization.Settings
{
    /// <summary>
    /// Settings for unattended optimization: which parameters and factory to use, timeouts, polling
    /// and retries.
    /// </summary>
    public class OffCutOptimizationAutoSettingDto
    {
        /// <summary>
        /// 板件优化参数
        /// </summary>
        public string AutoOptimizationParam { get; set; }
        /// <summary>
        /// 锯切参数
        /// </summary>
        public string AutoOptimizationSawParam { get; set; }
        /// <summary>
        /// 自动优化类型
        /// </summary>
        public string AutoOptimizationType { get; set; }
        /// <summary>
        /// 开启指定板件自动换型优化
        /// </summary>
        public bool IsUseBoardAutoOptimization { get; set; }
        /// <summary>
        /// 工厂
        /// </summary>
        public string AutoOptimizationFactory { get; set; }
        /// <summary>
        /// 排样超时时间
        /// </summary>
        public int OptimizationOutTime { get; set; }
        /// <summary>
        /// 轮询时间间隔
        /// </summary>
        public int OptimizationIntervalTime { get; set; }
        /// <summary>
        /// 使用多个方案
        /// </summary>
        public bool IsMultipleParameters { get; set; }
        /// <summary>
        /// 设置最低利用率
        /// </summary>
        public float MultipleParameterYield { get; set; }
        /// <summary>
        /// 当前重排次数
        /// </summary>
        public int CurrRetryCount { get; set; }

        /// <summary>
        /// 重排次数
        /// </summary>
        public int RetryCount { get; set; }
    }
}
