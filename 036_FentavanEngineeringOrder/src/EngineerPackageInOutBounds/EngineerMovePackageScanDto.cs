using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerPackageInOutBounds
{
    /// <summary>
    /// A engineer move package scan as the service returns it.
    /// </summary>
    public class EngineerMovePackageScanDto : AuditedEntityDto<Guid>
    {
    }
}
