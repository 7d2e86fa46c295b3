using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderSlots
{
    /// <summary>
    /// A proofing order slot as the service returns it.
    /// </summary>
    public class ProofingOrderSlotDto : AuditedEntityDto<Guid>
    {
    }
}
