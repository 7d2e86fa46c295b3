using System;

namespace Fentavan.iShare.Client.Forms.Optimization.AutoOptimizationQueue
{
    /// <summary>
    /// 自动优化排队事件调用类
    /// </summary>
    internal static class AutoOptimizationQueueDelegate
    {
        /// <summary>
        /// 优化事件
        /// </summary>
        public static Action CSVOptimizeJobAction;
    }
}
