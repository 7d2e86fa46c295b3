using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerPackageInOutBounds
{
    /// <summary>
    /// A engineer package out bound scan as the service returns it.
    /// </summary>
    public class EngineerPackageOutBoundScanDto : AuditedEntityDto<Guid>
    {
    }
}
