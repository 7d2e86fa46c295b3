using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends
{
    /// <summary>
    /// A proofing order item detail extend as the service returns it.
    /// </summary>
    public class ProofingOrderItemDetailExtendDto : AuditedEntityDto<Guid>
    {
    }
}
