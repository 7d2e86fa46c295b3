/*
 * Carries the replacement values for an existing check result detail, and its fields and length
 * caps match the create input field for field.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.IXCheckResultDetails
{
    public class IXCheckResultDetailUpdateDto
    {
        [StringLength(30)]
        public string OrderId { get; set; }

        [StringLength(36)]
        public string RuleId { get; set; }

        [StringLength(32)]
        public string Barcode { get; set; }

        [StringLength(500)]
        public string ErrorLevel { get; set; }

        [StringLength(1000)]
        public string ErrorName { get; set; }

        [StringLength(2000)]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// CheckTime and IxCheckResultId are nullable and have no validation, so either can arrive
        /// as null.
        /// </summary>
        public DateTime? CheckTime { get; set; }

        public Guid? IxCheckResultId { get; set; }
    }
}
