/*
 * Holds a paged, sorted order query with exact and partial order id, auditor, sales order and
 * free-text list filters, plus ToggleMode and IsFinalAudit flags that default to false.
 */
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.AuditOrders
{
    public class GetAuditOrdersInput : PagedAndSortedResultRequestDto
    {
        public string OrderId { get; set; }
        public string OrderIdLike { get; set; }
        public bool ToggleMode { get; set; }
        public string DataAuditor { get; set; }
        public string DwgAuditor { get; set; }
        public bool IsFinalAudit { get; set; }
        public string SalesOrderNo { get; set; }
        public List<string> FilterTextList { get; set; }
    }
}
