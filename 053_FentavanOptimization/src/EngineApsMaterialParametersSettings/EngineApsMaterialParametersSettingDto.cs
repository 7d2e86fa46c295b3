using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.Optimization.EngineApsMaterialParametersSettings
{
    /// <summary>
    /// EngineApsMaterialParametersSettings的相应Dto
    /// </summary>
    public class EngineApsMaterialParametersSettingDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// 优化的参数
        /// </summary>
        public string OptimizationJson { get; set; }

        /// <summary>
        /// OptJson对应参数的中文；方便查看
        /// </summary>
        public string MaterialParameterName { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnable { get; set; }
    }
}
