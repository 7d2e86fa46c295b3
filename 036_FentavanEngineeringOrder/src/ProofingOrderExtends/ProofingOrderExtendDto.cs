using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderExtends
{
    /// <summary>
    /// A proofing order extend as the service returns it.
    /// </summary>
    public class ProofingOrderExtendDto : AuditedEntityDto<Guid>
    {
    }
}
