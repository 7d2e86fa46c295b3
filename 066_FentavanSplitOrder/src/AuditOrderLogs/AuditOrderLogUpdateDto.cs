/*
 * Carries replacement values for an existing audit log entry.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.AuditOrderLogs
{
    public class AuditOrderLogUpdateDto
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
        /// With no initializer, an omitted operation type arrives as the zero value, and Required
        /// still passes because it only rejects null.
        /// </summary>
        [Required]
        public AuditOperationType AuditOperationType { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }
        public string AuditName { get; set; }
        [StringLength(200)]
        public string AuditMessage { get; set; }
    }
}
