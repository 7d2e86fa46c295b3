using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderPackageDetailLogs
{
    /// <summary>
    /// A standard order package detail log as the service returns it.
    /// </summary>
    public class StandardOrderPackageDetailLogDto : AuditedEntityDto<Guid>
    {
    }
}
