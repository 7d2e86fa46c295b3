using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderItems
{
    /// <summary>
    /// A proofing order item as the service returns it.
    /// </summary>
    public class ProofingOrderItemDto : AuditedEntityDto<Guid>
    {
    }
}
