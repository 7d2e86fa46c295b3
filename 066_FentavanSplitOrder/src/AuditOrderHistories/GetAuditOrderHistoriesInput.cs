/*
 * Holds the query for a paged, sorted list of history entries: free text, per-field values and an
 * import-date range.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.AuditOrderHistories
{
    public class GetAuditOrderHistoriesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
        public string Barcode { get; set; }
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
        public DateTime? ImportDateMin { get; set; }
        public DateTime? ImportDateMax { get; set; }
        /// <summary>
        /// Nullable, so leaving it out is distinct from asking for the zero-valued action type.
        /// </summary>
        public ActionType? ActionType { get; set; }
    }
}
