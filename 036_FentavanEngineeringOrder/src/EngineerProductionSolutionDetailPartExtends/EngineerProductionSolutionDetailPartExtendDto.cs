using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetailPartExtends
{
    /// <summary>
    /// A engineer production solution detail part extend as the service returns it.
    /// </summary>
    public class EngineerProductionSolutionDetailPartExtendDto : AuditedEntityDto<Guid>
    {
    }
}
