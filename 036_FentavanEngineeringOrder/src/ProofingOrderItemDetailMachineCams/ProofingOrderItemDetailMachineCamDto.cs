using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailMachineCams
{
    /// <summary>
    /// A proofing order item detail machine cam as the service returns it.
    /// </summary>
    public class ProofingOrderItemDetailMachineCamDto : AuditedEntityDto<Guid>
    {
    }
}
