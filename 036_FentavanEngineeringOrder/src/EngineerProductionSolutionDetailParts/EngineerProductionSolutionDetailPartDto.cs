using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetailParts
{
    /// <summary>
    /// A engineer production solution detail part as the service returns it.
    /// </summary>
    public class EngineerProductionSolutionDetailPartDto : AuditedEntityDto<Guid>
    {
    }
}
