using System;

namespace Fentavan.Optimization.ElneLio
{
    public class T_StackOptimizeLog
    {
        /// <summary>
        /// Every field apart from Timestamp has a comment of its own.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 优化指令
        /// </summary>
        public string OptimizationRun { get; set; }
        /// <summary>
        /// 更新结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 错误消息
        /// </summary>
        public string ExceptionMsg { get; set; }
        /// <summary>
        /// 更新状态
        /// </summary>
        public string UpdateStatus { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// A byte array named Timestamp; this class does not set or read it.
        /// </summary>
        public byte[] Timestamp { get; set; }
    }
}
