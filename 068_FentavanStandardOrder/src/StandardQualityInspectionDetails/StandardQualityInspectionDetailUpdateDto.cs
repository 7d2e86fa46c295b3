/*
 * Input for editing one inspection detail, with the same required fields and length caps as the
 * create input and no Id or abnormal-part names.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardQualityInspectionDetails
{
    public class StandardQualityInspectionDetailUpdateDto
    {
        [StringLength(255)]
        public string DetailName { get; set; }

        public string ImageFile { get; set; }
        [StringLength(20)]
        public string LevelCode { get; set; }
        /// <summary>
        /// A non-nullable decimal that is left out holds 0.
        /// </summary>
        [Required]
        public decimal NonconformingQuantity { get; set; }
        [Required]
        public decimal PassRate { get; set; }
        [StringLength(20)]
        public string QualityInspectionCode { get; set; }
        [StringLength(50)]
        public string QualityInspectionNo { get; set; }
        [StringLength(250)]
        public string Remark { get; set; }
        [Required]
        public decimal SamplingQuantity { get; set; }
        [Required]
        public Guid StandardOrderQualityTypeId { get; set; }
        [Required]
        public Guid StandardOrderAbnormalPart { get; set; }
        /// <summary>
        /// Optional link to the parent inspection; because it is nullable, a detail can pass
        /// validation without one.
        /// </summary>
        public Guid? StandardQualityInspectionId { get; set; }

        public string AbnormalPartDetailId { get; set; }
        [StringLength(20)]
        public string AbnormalPartDetailCode { get; set; }
    }
}
