using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CamCenter.MachineCategories
{
    /// <summary>
    /// Machine category as returned to callers. FullAuditedEntityDto adds the Guid Id and ABP's
    /// creation, modification and soft-delete audit fields.
    /// </summary>
    public class MachineCategoryDto : FullAuditedEntityDto<Guid>
    {
        public string MachineName { get; set; }
        public string OutputFilePath { get; set; }
        public string OutputFileSuffix { get; set; }
        public bool IsDefault { get; set; }
        public bool IsEnable { get; set; }
        public string RuleExpression { get; set; }
        /// <summary>
        /// Nullable, so a category need not link to a machining type.
        /// </summary>
        public Guid? MachiningTypeId { get; set; }
    }
}
