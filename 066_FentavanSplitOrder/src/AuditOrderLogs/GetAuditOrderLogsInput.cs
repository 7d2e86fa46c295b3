/*
 * Holds the query for a paged, sorted list of audit log entries, filtered by free text or by
 * individual fields.
 */
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.AuditOrderLogs
{
    public class GetAuditOrderLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
        public string SalesOrderId { get; set; }
        public string Handler { get; set; }
        public AuditOperationType? AuditOperationType { get; set; }
        public string Remark { get; set; }
        public string AuditName { get; set; }
    }
}
