using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.IXDataSyncMaterialsImportHistorys
{
    /// <summary>
    /// Paged, sorted query of the material synchronisation import history.
    /// </summary>
    public class GetIXDataSyncMaterialsImportHistorysInput : PagedAndSortedResultRequestDto
    {
    }
}
