/*
 * Carries the input for one field-level history entry on an order, with an optional import date
 * and an action type.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.AuditOrderHistories
{
    public class AuditOrderHistoryCreateDto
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
        /// Starts at the first value Enum.GetValues returns, the one with the smallest unsigned
        /// underlying value.
        /// </summary>
        public ActionType ActionType { get; set; } = Enum.GetValues(typeof(ActionType)).GetValue(0).To<ActionType>();
    }
}
