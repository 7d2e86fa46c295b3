/*
 * Paging, sorting and filter input for auditing-result queries.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderAuditingResults
{
    public class GetOrderAuditingResultsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Barcode { get; set; }

        public ErrorFrom? ErrorFrom { get; set; }

        /// <summary>
        /// ErrorLevel and GroupNo are searched as Min/Max pairs, and each bound is nullable so
        /// either end can be left unset on its own.
        /// </summary>
        public int? ErrorLevelMin { get; set; }

        public int? ErrorLevelMax { get; set; }

        public int? GroupNoMin { get; set; }

        public int? GroupNoMax { get; set; }

        public string Msg { get; set; }

        public string OrderId { get; set; }
    }
}
