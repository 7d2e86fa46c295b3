/*
 * Holds a paged, sorted order query like GetAuditOrdersInput, but with a single Auditor filter and
 * an integer modeType in place of separate auditors and ToggleMode.
 */
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.AuditOrders
{
    public class GetWebAuditOrdersInput : PagedAndSortedResultRequestDto
    {
        public int modeType { get; set; }
        public string OrderId { get; set; }
        public string OrderIdLike { get; set; }
        public string Auditor { get; set; }
        public bool IsFinalAudit { get; set; }
        public string SalesOrderNo { get; set; }
        public List<string> FilterTextList { get; set; }
    }
}
