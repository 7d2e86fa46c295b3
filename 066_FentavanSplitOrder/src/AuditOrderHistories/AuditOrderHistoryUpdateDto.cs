/*
 * Carries replacement values for a history entry, with the same limits as the create input.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.AuditOrderHistories
{
    public class AuditOrderHistoryUpdateDto
    {
        [StringLength(30)]
        [Required]
        public string OrderId { get; set; }
        [StringLength(50)]
        public string Barcode { get; set; }
        [StringLength(255)]
        public string FieldName { get; set; }
        [StringLength(255)]
        public string FieldValue { get; set; }
        public DateTime? ImportDate { get; set; }
        /// <summary>
        /// Without an initializer, an omitted ActionType is the zero value, not the create DTO's
        /// default.
        /// </summary>
        public ActionType ActionType { get; set; }
    }
}
