/*
 * Update input for a workflow log entry with the same limits as creation: handler, roles, node,
 * status and order number are required, and the exception text is capped at 200 characters.
 */
using Fentavan.SalesOrder.SalesOrders;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.WorkflowLogs
{
    public class WorkflowLogUpdateDto
    {
        [Required]
        [StringLength(256)]
        public string Handler { get; set; }

        [Required]
        [StringLength(2000)]
        public string RoleName { get; set; }

        [Required]
        [StringLength(256)]
        public string WorkflowNodeName { get; set; }

        [StringLength(200)]
        public string ExceptionMsg { get; set; }

        /// <summary>
        /// As with creation, an omitted enum value arrives as its default and [Required] does not
        /// reject it.
        /// </summary>
        [Required]
        public OperateStatusType OperateStatus { get; set; }

        [StringLength(256)]
        public string RejectType { get; set; }
        [Required]
        [StringLength(30)]
        public string SalesOrderNo { get; set; }
        public Guid? SalesOrderId { get; set; }
    }
}
