using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetails
{
    /// <summary>
    /// A standard order item detail as the service returns it.
    /// </summary>
    public class StandardOrderItemDetailDto : AuditedEntityDto<Guid>
    {
    }
}
