using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerPackageInOutBounds
{
    /// <summary>
    /// A engineer move package scan result as the service returns it.
    /// </summary>
    public class EngineerMovePackageScanResultDto : AuditedEntityDto<Guid>
    {
    }
}
