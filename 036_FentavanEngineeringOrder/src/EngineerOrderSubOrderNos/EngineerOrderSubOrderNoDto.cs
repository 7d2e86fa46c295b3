using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerOrderSubOrderNos
{
    /// <summary>
    /// A engineer order sub order no as the service returns it.
    /// </summary>
    public class EngineerOrderSubOrderNoDto : AuditedEntityDto<Guid>
    {
    }
}
