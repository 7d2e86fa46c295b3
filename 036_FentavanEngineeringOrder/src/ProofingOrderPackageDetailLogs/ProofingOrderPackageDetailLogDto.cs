using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderPackageDetailLogs
{
    /// <summary>
    /// A proofing order package detail log as the service returns it.
    /// </summary>
    public class ProofingOrderPackageDetailLogDto : AuditedEntityDto<Guid>
    {
    }
}
