using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransforms
{
    /// <summary>
    /// A standard order item detail transform as the service returns it.
    /// </summary>
    public class StandardOrderItemDetailTransformDto : AuditedEntityDto<Guid>
    {
    }
}
