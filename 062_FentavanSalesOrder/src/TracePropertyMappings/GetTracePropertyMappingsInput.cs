using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.TracePropertyMappings
{
    /// <summary>
    /// Paged, sorted query of trace property mappings.
    /// </summary>
    public class GetTracePropertyMappingsInput : PagedAndSortedResultRequestDto
    {
    }
}
