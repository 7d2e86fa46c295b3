using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetails
{
    /// <summary>
    /// A proofing order item detail with order properteis as the service returns it.
    /// </summary>
    public class ProofingOrderItemDetailWithOrderProperteisDto : AuditedEntityDto<Guid>
    {
    }
}
