using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerPackageInOutBounds
{
    /// <summary>
    /// A engineer tray bin scan as the service returns it.
    /// </summary>
    public class EngineerTrayBinScanDto : AuditedEntityDto<Guid>
    {
    }
}
