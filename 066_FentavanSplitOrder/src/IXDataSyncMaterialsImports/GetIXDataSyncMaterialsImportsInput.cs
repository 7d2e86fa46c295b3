using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.IXDataSyncMaterialsImports
{
    /// <summary>
    /// Paged, sorted query of imported material records.
    /// </summary>
    public class GetIXDataSyncMaterialsImportsInput : PagedAndSortedResultRequestDto
    {
    }
}
