using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrders
{
    /// <summary>
    /// A proofing order with order pool as the service returns it.
    /// </summary>
    public class ProofingOrderWithOrderPoolDto : AuditedEntityDto<Guid>
    {
    }
}
