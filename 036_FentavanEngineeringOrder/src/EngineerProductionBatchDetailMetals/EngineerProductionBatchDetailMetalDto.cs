using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailMetals
{
    /// <summary>
    /// A engineer production batch detail metal as the service returns it.
    /// </summary>
    public class EngineerProductionBatchDetailMetalDto : AuditedEntityDto<Guid>
    {
    }
}
