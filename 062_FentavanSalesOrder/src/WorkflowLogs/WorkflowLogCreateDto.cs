/*
 * Creation input for a workflow log entry: handler, role names, node name, status and a sales
 * order number of up to 30 characters are required, and the exception text is capped at 200
 * characters.
 */
using Fentavan.SalesOrder.SalesOrders;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.WorkflowLogs
{
    public class WorkflowLogCreateDto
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
        /// An enum is a value type, so an omitted status arrives as the enum's default and still
        /// passes [Required].
        /// </summary>
        [Required]
        public OperateStatusType OperateStatus { get; set; }
        [StringLength(256)]
        public string RejectType { get; set; }
        [Required]
        [StringLength(30)]
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// Optional, even though the order number is required.
        /// </summary>
        public Guid? SalesOrderId { get; set; }
    }
}
