using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderItems
{
    /// <summary>
    /// A standard order item as the service returns it.
    /// </summary>
    public class StandardOrderItemDto : AuditedEntityDto<Guid>
    {
    }
}
