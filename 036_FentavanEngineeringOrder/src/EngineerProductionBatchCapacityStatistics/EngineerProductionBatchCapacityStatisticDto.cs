using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchCapacityStatistics
{
    /// <summary>
    /// A engineer production batch capacity statistic as the service returns it.
    /// </summary>
    public class EngineerProductionBatchCapacityStatisticDto : AuditedEntityDto<Guid>
    {
    }
}
