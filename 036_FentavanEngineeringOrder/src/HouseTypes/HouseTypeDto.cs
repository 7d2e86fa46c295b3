using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.HouseTypes
{
    /// <summary>
    /// A house type as the service returns it.
    /// </summary>
    public class HouseTypeDto : AuditedEntityDto<Guid>
    {
    }
}
