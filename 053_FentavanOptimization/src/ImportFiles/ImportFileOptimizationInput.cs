/*
 * Identifies the three records an optimization run uses, all by Guid: the imported file, the
 * optimization setting and the cutting-parameter setting.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Validation;

namespace Fentavan.Optimization.ImportFiles
{
    public class ImportFileOptimizationInput
    {
        /// <summary>
        /// 导入文件Id
        /// </summary>
        public Guid Id { get; set; } 
        /// <summary>
        /// 优化设置
        /// </summary>
        public Guid OptimizationSettingId { get; set; } 
        /// <summary>
        /// 切割参数设置
        /// </summary>
        public Guid MachineSettingId { get; set; }
    }
}
