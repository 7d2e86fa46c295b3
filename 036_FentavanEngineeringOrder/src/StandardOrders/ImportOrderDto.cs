using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrders
{
    /// <summary>
    /// A import order as the service returns it.
    /// </summary>
    public class ImportOrderDto : AuditedEntityDto<Guid>
    {
    }
}
