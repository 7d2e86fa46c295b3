/*
 * Paged, sorted query for workflow log entries, filtering by handler, role, node, exception text,
 * reject type, order number and order Id.
 */
using Fentavan.SalesOrder.SalesOrders;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.WorkflowLogs
{
    public class GetWorkflowLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Handler { get; set; }

        public string RoleName { get; set; }

        public string WorkflowNodeName { get; set; }

        public string ExceptionMsg { get; set; }

        /// <summary>
        /// Nullable, so an unset status stays distinct from every OperateStatusType member.
        /// </summary>
        public OperateStatusType? OperateStatus { get; set; }

        public string RejectType { get; set; }

        public string SalesOrderNo { get; set; }

        public Guid? SalesOrderId { get; set; }

    }
}
