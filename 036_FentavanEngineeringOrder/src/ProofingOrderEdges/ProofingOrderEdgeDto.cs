using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderEdges
{
    /// <summary>
    /// A proofing order edge as the service returns it.
    /// </summary>
    public class ProofingOrderEdgeDto : AuditedEntityDto<Guid>
    {
    }
}
