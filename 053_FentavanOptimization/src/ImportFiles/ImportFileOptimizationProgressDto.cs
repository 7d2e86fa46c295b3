/*
 * Progress snapshot of one imported file's optimization: status, percentage, error message, and a
 * total count that the front end uses to judge progress.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.ImportFiles
{
    public class ImportFileOptimizationProgressDto : EntityDto<Guid>
    {
        /// <summary>
        /// 优化状态
        /// </summary>
        public virtual OptimizeStatusType OptimizeStatus { get; set; }

        /// <summary>
        /// 百分比
        /// </summary>
        public virtual decimal StatePercentage { get; set; }
        /// <summary>
        /// 异常消息
        /// </summary>
        public virtual string ExceptionMsg { get; set; }
        /// <summary>
        /// 用于前端进度判定
        /// </summary>
        public virtual int OptimizationTotal { get; set; } = 0;
    }
}
