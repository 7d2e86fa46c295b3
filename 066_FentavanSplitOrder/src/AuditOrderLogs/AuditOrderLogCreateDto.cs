/*
 * Carries the input for one audit log entry on an order: who handled it, the operation type, a
 * remark, and an audit name and message.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.AuditOrderLogs
{
    public class AuditOrderLogCreateDto
    {
        [StringLength(30)]
        [Required]
        public string OrderId { get; set; }
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [StringLength(256)]
        [Required]
        public string Handler { get; set; }
        /// <summary>
        /// Required cannot fail on this non-nullable enum; the initializer picks the first value
        /// Enum.GetValues returns.
        /// </summary>
        [Required]
        public AuditOperationType AuditOperationType { get; set; } = Enum.GetValues(typeof(AuditOperationType)).GetValue(0).To<AuditOperationType>();
        [StringLength(500)]
        public string Remark { get; set; }
        [StringLength(50)]
        public string AuditName { get; set; }
        [StringLength(200)]
        public string AuditMessage { get; set; }
    }
}
