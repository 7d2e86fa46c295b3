/*
 * Machine operation log as returned to callers, with Guid Id and audit fields. [ValidateNever]
 * makes ASP.NET Core MVC skip model validation for this type whenever it is bound.
 */
using System;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.MachineOperationLogs
{
    [ValidateNever]
    public class MachineOperationLogDto : AuditedEntityDto<Guid>
    {
        public string MDCode { get; set; }
        public string MDName { get; set; }
        public string OperatePeople { get; set; }
        public OperationStatus OperationStatus { get; set; }
        public DateTime? LoginTime { get; set; }
        public DateTime? LogoutTime { get; set; }
        public string WGCode { get; set; }
        public string WGName { get; set; }
    }
}
