using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetails
{
    /// <summary>
    /// A engineer make production solution as the service returns it.
    /// </summary>
    public class EngineerMakeProductionSolutionDto : AuditedEntityDto<Guid>
    {
    }
}
