using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailParts
{
    /// <summary>
    /// A engineer production batch detail part as the service returns it.
    /// </summary>
    public class EngineerProductionBatchDetailPartDto : AuditedEntityDto<Guid>
    {
    }
}
