/*
 * Input for updating a long-strip fill record; it matches the create input property for property,
 * with the same length limits.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.Optimization.OutputFillLongStrips
{
    /// <summary>
    /// 余量补充_长条件实体更新Dto
    /// </summary>
    public class OutputFillLongStripUpdateDto
    {


		[StringLength(100)]
		public string batch_num_save { get; set; }


		[StringLength(36)]
		public string opt_batch_id { get; set; }


		[StringLength(50)]
		public string code { get; set; }


		public DateTime? create_time { get; set; }


		[StringLength(36)]
		public string department { get; set; }


		public double? length { get; set; }


		[StringLength(100)]
		public string mtl_desc { get; set; }


        /// <summary>
        /// As on create, a null, empty or whitespace-only oid fails the Required check, and one
        /// longer than 36 characters fails StringLength.
        /// </summary>
        [Required]
		[StringLength(36)]
		public string oid { get; set; }


		public int? qty { get; set; }


		[StringLength(200)]
		public string remark { get; set; }


		public double? thick { get; set; }


		[StringLength(100)]
		public string upi { get; set; }


		public double? width { get; set; }


    }
}
