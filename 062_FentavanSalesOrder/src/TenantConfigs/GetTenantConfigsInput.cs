using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.TenantConfigs
{
    /// <summary>
    /// Paged, sorted query of tenant configurations.
    /// </summary>
    public class GetTenantConfigsInput : PagedAndSortedResultRequestDto
    {
    }
}
