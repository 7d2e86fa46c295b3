using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.IXDataSyncMaterialsImportLogs
{
    /// <summary>
    /// Paged, sorted query of material synchronisation import log entries.
    /// </summary>
    public class GetIXDataSyncMaterialsImportLogsInput : PagedAndSortedResultRequestDto
    {
    }
}
