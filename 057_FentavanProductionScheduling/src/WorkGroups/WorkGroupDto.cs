/*
 * Read model for a work group, carrying ABP's full audit fields; [ValidateNever] makes ASP.NET
 * Core model validation skip it whenever it is bound.
 */
using System;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.WorkGroups
{
    [ValidateNever]
    public class WorkGroupDto : FullAuditedEntityDto<Guid>
    {
        public string WGCode { get; set; }
        public string WGName { get; set; }
        public string WGLeader { get; set; }
        public string Tel { get; set; }
        public string Remark { get; set; }
    }
}
