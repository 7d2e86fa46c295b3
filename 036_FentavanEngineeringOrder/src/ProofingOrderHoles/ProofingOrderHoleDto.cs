using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderHoles
{
    /// <summary>
    /// A proofing order hole as the service returns it.
    /// </summary>
    public class ProofingOrderHoleDto : AuditedEntityDto<Guid>
    {
    }
}
