/*
 * Paged, sorted list query. FilterText, Handler and OrderId are plain strings that may each be
 * null.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductImportOrderLogs
{
    public class GetCatalogProductImportOrderLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string Handler { get; set; }
        public string OrderId { get; set; }
    }
}
