using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.RemoteDataConfigs.Dtos
{
    /// <summary>
    /// Paged, sorted query of remote data configurations.
    /// </summary>
    public class GetRemoteDataConfigsInput : PagedAndSortedResultRequestDto
    {
    }
}
