using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetailMetals
{
    /// <summary>
    /// A engineer production solution detail metal as the service returns it.
    /// </summary>
    public class EngineerProductionSolutionDetailMetalDto : AuditedEntityDto<Guid>
    {
    }
}
