using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetails
{
    /// <summary>
    /// A proofing order item detail as the service returns it.
    /// </summary>
    public class ProofingOrderItemDetailDto : AuditedEntityDto<Guid>
    {
    }
}
