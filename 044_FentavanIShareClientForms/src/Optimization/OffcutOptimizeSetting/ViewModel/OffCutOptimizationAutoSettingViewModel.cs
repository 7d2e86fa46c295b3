using System;

namespace Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting.ViewModel
{
    /// <summary>
    ///     自动优化配置项--模型
    /// </summary>
    public class OffCutOptimizationAutoSettingViewModel
    {
        /// <summary>
        /// 自动优化加工参数
        /// </summary>
        public Guid AutoOptimizationParam { get; set; }

        /// <summary>
        /// 自动优化锯切参数
        /// </summary>
        public Guid AutoOptimizationSawParam { get; set; }

        /// <summary>
        /// 自动优化方法
        /// </summary>
        public string AutoOptimizationType { get; set; }

        /// <summary>
        /// 使用自动优化的区分板
        /// </summary>
        public bool IsUseBoardAutoOptimization { get; set; }

        /// <summary>
        /// 自动优化工厂
        /// </summary>
        public Guid AutoOptimizationFactory { get; set; }

        // 自动优化专用计时器：超时时间+优化间隔：
        /// <summary>
        /// 自动优化超时时间：单位:分
        /// </summary>
        public int OptimizationOutTime { get; set; }
        /// <summary>
        /// 自动优化间隔时间：单位:秒
        /// </summary>
        public int OptimizationIntervalTime { get; set; }

        /// <summary>
        /// 是否使用多参数优化
        /// </summary>
        public bool IsMultipleParameters { get; set; }
        /// <summary>
        /// 多参数下达成的最低利用率
        /// </summary>
        public float MultipleParameterYield { get; set; }
        /// <summary>
        /// 优化不通过时重试次数
        /// </summary>
        public int RetryCount { get; set; }
    }
}
