using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderStatuss
{
    /// <summary>
    /// A proofing order status as the service returns it.
    /// </summary>
    public class ProofingOrderStatusDto : AuditedEntityDto<Guid>
    {
    }
}
