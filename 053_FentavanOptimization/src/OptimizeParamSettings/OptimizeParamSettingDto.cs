using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OptimizeParamSettings
{
    /// <summary>
    /// 参数设置
    /// </summary>
    public class OptimizeParamSettingDto : AuditedEntityDto<Guid>
    {

        /// <summary>
        /// 别名
        /// </summary>
        public string AnotherName { get; set; }

        /// <summary>
        /// 优化参数
        /// </summary>
        public string OptParameters { get; set; }

        /// <summary>
        /// 锯切参数
        /// </summary>
        public string SawParameters { get; set; }

        /// <summary>
        /// 切割规则
        /// </summary>
        public string CuttingRule { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnable { get; set; }
    }
}
