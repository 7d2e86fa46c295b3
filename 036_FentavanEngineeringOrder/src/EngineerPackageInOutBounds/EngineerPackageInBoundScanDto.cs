using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerPackageInOutBounds
{
    /// <summary>
    /// A engineer package in bound scan as the service returns it.
    /// </summary>
    public class EngineerPackageInBoundScanDto : AuditedEntityDto<Guid>
    {
    }
}
