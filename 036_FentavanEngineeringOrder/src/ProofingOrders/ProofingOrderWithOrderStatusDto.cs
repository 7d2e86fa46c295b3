using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrders
{
    /// <summary>
    /// A proofing order with order status as the service returns it.
    /// </summary>
    public class ProofingOrderWithOrderStatusDto : AuditedEntityDto<Guid>
    {
    }
}
