using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailInformations
{
    /// <summary>
    /// A proofing order item detail information as the service returns it.
    /// </summary>
    public class ProofingOrderItemDetailInformationDto : AuditedEntityDto<Guid>
    {
    }
}
