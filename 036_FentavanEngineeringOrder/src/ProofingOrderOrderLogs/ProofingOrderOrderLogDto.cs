using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderOrderLogs
{
    /// <summary>
    /// A proofing order order log as the service returns it.
    /// </summary>
    public class ProofingOrderOrderLogDto : AuditedEntityDto<Guid>
    {
    }
}
