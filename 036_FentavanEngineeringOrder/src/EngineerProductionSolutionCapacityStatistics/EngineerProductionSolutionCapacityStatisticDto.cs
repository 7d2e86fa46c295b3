using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutionCapacityStatistics
{
    /// <summary>
    /// A engineer production solution capacity statistic as the service returns it.
    /// </summary>
    public class EngineerProductionSolutionCapacityStatisticDto : AuditedEntityDto<Guid>
    {
    }
}
