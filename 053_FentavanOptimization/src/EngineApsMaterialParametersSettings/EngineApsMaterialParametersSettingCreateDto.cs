using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Application.Dtos;


namespace Fentavan.Optimization.EngineApsMaterialParametersSettings
{
    /// <summary>
    /// EngineApsMaterialParametersSettings的创建Dto
    /// </summary>
    public class EngineApsMaterialParametersSettingCreateDto
    {
        /// <summary>
        /// 优化的参数
        /// </summary>
        public string OptimizationJson { get; set; }

        /// <summary>
        /// OptJson对应参数的中文；方便查看
        /// </summary>
        [StringLength(200)]
        public string MaterialParameterName { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnable { get; set; }
    }
}
