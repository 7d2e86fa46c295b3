using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderProductionSolutionOrders
{
    /// <summary>
    /// A proofing order production solution order as the service returns it.
    /// </summary>
    public class ProofingOrderProductionSolutionOrderDto : AuditedEntityDto<Guid>
    {
    }
}
