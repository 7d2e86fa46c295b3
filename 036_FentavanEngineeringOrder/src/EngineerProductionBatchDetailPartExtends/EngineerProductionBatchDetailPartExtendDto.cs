using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailPartExtends
{
    /// <summary>
    /// A engineer production batch detail part extend as the service returns it.
    /// </summary>
    public class EngineerProductionBatchDetailPartExtendDto : AuditedEntityDto<Guid>
    {
    }
}
