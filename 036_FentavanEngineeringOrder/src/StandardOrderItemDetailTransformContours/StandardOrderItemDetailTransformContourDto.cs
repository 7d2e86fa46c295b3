using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransformContours
{
    /// <summary>
    /// A standard order item detail transform contour as the service returns it.
    /// </summary>
    public class StandardOrderItemDetailTransformContourDto : AuditedEntityDto<Guid>
    {
    }
}
