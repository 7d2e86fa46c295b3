/*
 * Input for creating an abnormal-part record; its DataAnnotations attributes let model validation
 * reject a missing Handler or over-long text before service code runs.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.AbnormalParts
{
    public class AbnormalPartCreateDto
    {
        public virtual AbnormalPartStatus AbnormalPartStatus { get; set; }

        /// <summary>
        /// Required fails on null, empty or whitespace-only text.
        /// </summary>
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
