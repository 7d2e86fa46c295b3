using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.TracePropertyMappings
{
    /// <summary>
    /// A trace property mapping, as its service returns it.
    /// </summary>
    public class TracePropertyMappingDto : EntityDto<Guid>
    {
    }
}
