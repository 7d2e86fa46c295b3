using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetails
{
    /// <summary>
    /// A engineer production solution detail as the service returns it.
    /// </summary>
    public class EngineerProductionSolutionDetailDto : AuditedEntityDto<Guid>
    {
    }
}
