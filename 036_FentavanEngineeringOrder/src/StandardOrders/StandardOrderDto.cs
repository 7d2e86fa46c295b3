using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrders
{
    /// <summary>
    /// A standard order as the service returns it.
    /// </summary>
    public class StandardOrderDto : AuditedEntityDto<Guid>
    {
    }
}
