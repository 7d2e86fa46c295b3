/*
 * Paging, sorting and filter input for auditing-setting queries.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderAuditingSettings
{
    public class GetOrderAuditingSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string AuditingName { get; set; }

        public bool? IsCheckMpr { get; set; }

        public bool? IsCheckChange { get; set; }

        public bool? IsCheckMetal { get; set; }

        /// <summary>
        /// Sort is searched as a nullable Min/Max pair, while the check flags and IsEnable are
        /// nullable booleans that can each be left unset; IsExpand has no filter.
        /// </summary>
        public int? SortMin { get; set; }

        public int? SortMax { get; set; }

        public string Layout { get; set; }

        public bool? IsEnable { get; set; }

        public string AuditOrderType { get; set; }
    }
}
