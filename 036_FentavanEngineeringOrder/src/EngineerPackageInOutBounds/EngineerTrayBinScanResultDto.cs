using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerPackageInOutBounds
{
    /// <summary>
    /// A engineer tray bin scan result as the service returns it.
    /// </summary>
    public class EngineerTrayBinScanResultDto : AuditedEntityDto<Guid>
    {
    }
}
