/*
 * Holds the values for changing a C-part record. It has the same members and limits as
 * OutputFillCPartCreateDto, with oid the only required value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.OutputFillCParts
{
    /// <summary>
    /// 基础表C件
    /// </summary>
    public class OutputFillCPartUpdateDto
    {

        /// <summary>
        /// batch_num, batch_num_fetch and batch_num_save share a 100-character cap, while
        /// opt_batch_id and department allow 36.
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
        /// code allows at most 50 characters, so a 51-character code fails validation.
        /// </summary>
        [StringLength(50)]
        public string code { get; set; }

        public DateTime? create_time { get; set; }

        [StringLength(36)]
        public string department { get; set; }

        public double? length { get; set; }

        [StringLength(100)]
        public string mtl_desc { get; set; }

        /// <summary>
        /// A null, empty or whitespace-only oid fails Required, and more than 36 characters fails
        /// StringLength.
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
        /// upi may be null. Only a value over 100 characters is rejected.
        /// </summary>
        [StringLength(100)]
        public string upi { get; set; }

        [StringLength(100)]
        public string wcc_num { get; set; }

        /// <summary>
        /// width, like length and thick, is double? with no range attribute, so null or any value
        /// is accepted.
        /// </summary>
        public double? width { get; set; }
    }
}
