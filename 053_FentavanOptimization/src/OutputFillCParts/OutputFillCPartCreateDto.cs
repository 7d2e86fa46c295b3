/*
 * Holds the values for creating a C-part record. Only oid is required. The strings have caps
 * between 36 and 100 characters, and the dimensions are nullable doubles.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.OutputFillCParts
{
    /// <summary>
    /// 基础表C件
    /// </summary>
    public class OutputFillCPartCreateDto
    {

        /// <summary>
        /// Here batch_num allows at most 100 characters, not the 200 allowed in
        /// OutputBatchBrowseCreateDto.
        /// </summary>
        [StringLength(100)]
        public string batch_num { get; set; }

        [StringLength(100)]
        public string batch_num_fetch { get; set; }

        [StringLength(100)]
        public string batch_num_save { get; set; }

        [StringLength(36)]
        public string opt_batch_id { get; set; }

        /// <summary>
        /// code has the shortest text cap besides the 36-character ones, 50 characters, so a
        /// 51-character code fails validation.
        /// </summary>
        [StringLength(50)]
        public string code { get; set; }

        public DateTime? create_time { get; set; }

        [StringLength(36)]
        public string department { get; set; }

        /// <summary>
        /// length, thick and width are double? with no range attribute, so null or any value
        /// passes.
        /// </summary>
        public double? length { get; set; }

        [StringLength(100)]
        public string mtl_desc { get; set; }

        /// <summary>
        /// A null, empty or whitespace-only oid fails Required, and a 37-character oid fails
        /// StringLength(36).
        /// </summary>
        [Required]
        [StringLength(36)]
        public string oid { get; set; }

        [StringLength(100)]
        public string opti_line_code { get; set; }

        [StringLength(100)]
        public string order_self_num { get; set; }

        [StringLength(100)]
        public string plate_name { get; set; }

        [StringLength(100)]
        public string remark3 { get; set; }

        public double? thick { get; set; }

        /// <summary>
        /// upi is not required, so a null upi passes. Only a value over 100 characters is rejected.
        /// </summary>
        [StringLength(100)]
        public string upi { get; set; }

        [StringLength(100)]
        public string wcc_num { get; set; }

        public double? width { get; set; }
    }
}
