using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderOrderLogs
{
    /// <summary>
    /// A standard order order log as the service returns it.
    /// </summary>
    public class StandardOrderOrderLogDto : AuditedEntityDto<Guid>
    {
    }
}
