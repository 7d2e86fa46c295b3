using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerPackageInOutBounds
{
    /// <summary>
    /// A engineer out bound scan result as the service returns it.
    /// </summary>
    public class EngineerOutBoundScanResultDto : AuditedEntityDto<Guid>
    {
    }
}
