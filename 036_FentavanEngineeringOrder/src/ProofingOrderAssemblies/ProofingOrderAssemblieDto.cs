using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderAssemblies
{
    /// <summary>
    /// A proofing order assemblie as the service returns it.
    /// </summary>
    public class ProofingOrderAssemblieDto : AuditedEntityDto<Guid>
    {
    }
}
