/*
 * Carries the values for creating one check result detail, with string lengths capped by
 * StringLength attributes and no field marked required.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.IXCheckResultDetails
{
    public class IXCheckResultDetailCreateDto
    {
        /// <summary>
        /// StringLength only sets a maximum and lets a null value pass, so any field here may be
        /// omitted.
        /// </summary>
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

        public DateTime? CheckTime { get; set; }

        public Guid? IxCheckResultId { get; set; }
    }
}
