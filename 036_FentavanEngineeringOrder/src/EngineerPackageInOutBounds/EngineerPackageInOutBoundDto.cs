using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerPackageInOutBounds
{
    /// <summary>
    /// A engineer package in out bound as the service returns it.
    /// </summary>
    public class EngineerPackageInOutBoundDto : AuditedEntityDto<Guid>
    {
    }
}
