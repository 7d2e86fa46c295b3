/*
 * Mirrors the create input field for field, with the same limits, so an update is validated
 * exactly like a create; the record's Id is not carried in this type.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.AbnormalParts
{
    public class AbnormalPartUpdateDto
    {
        public virtual AbnormalPartStatus AbnormalPartStatus { get; set; }

        [Required]
        [StringLength(256)]
        public string Handler { get; set; }
        [StringLength(500)]
        public string Description { get; set; }
        [StringLength(50)]
        public string SupplementNo { get; set; }
        public Guid? ProductionBatchsId { get; set; }
        public bool IsGenerate { get; set; }
        public bool? IsCutting { get; set; }
        [StringLength(256)]
        public string Operator { get; set; }
        public bool IsMatchSilo { get; set; }
        [StringLength(20)]
        public string FCode { get; set; }

    }
}
