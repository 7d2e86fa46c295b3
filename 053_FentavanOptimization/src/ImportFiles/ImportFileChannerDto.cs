using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.ImportFiles
{
    /// <summary>
    /// Live optimization state for one import file channel. The type name is used as it stands.
    /// </summary>
    public class ImportFileChannerDto : EntityDto<Guid>
    {
        public string Channel { get; set; }
        /// <summary>
        ///  优化状态
        /// </summary>
        public virtual int OptimizeStatus { get; set; }
        /// <summary>
        /// 优化开始时间
        /// </summary>
        public virtual DateTime? OptimizationStartTime { get; set; }
        /// <summary>
        /// 优化结束时间
        /// </summary>
        public virtual DateTime? OptimizationEndTime { get; set; }
        /// <summary>
        /// 优化结果
        /// </summary>
        public virtual OptimizeResultType OptimizeResult { get; set; }

        /// <summary>
        /// 百分比
        /// </summary>
        public virtual decimal StatePercentage { get; set; }
        /// <summary>
        /// 任务编号
        /// </summary>
        public virtual Guid? JobId { get; set; }
        /// <summary>
        /// 组织标识（用于Lock操作）
        /// </summary>
        public virtual Guid? CorrelationId { get; set; }
        /// <summary>
        /// 最后一次选择解决方案
        /// </summary>
        public virtual Guid? SolutionId { get; set; }
        /// <summary>
        /// Raw solution data kept as a single string.
        /// </summary>
        public virtual string Solutions { get; set; }

        /// <summary>
        /// 异常信息
        /// </summary>
        public virtual string ExceptionMsg { get; set; }

    }
}
