using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetails
{
    /// <summary>
    /// A engineer production batch detail as the service returns it.
    /// </summary>
    public class EngineerProductionBatchDetailDto : AuditedEntityDto<Guid>
    {
    }
}
