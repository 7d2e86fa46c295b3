/*
 * Input for creating a long-strip fill record; it holds no Id or audit fields. Its DataAnnotations
 * cap string lengths, such as 36 characters for opt_batch_id and department and 200 for remark.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.Optimization.OutputFillLongStrips
{
    /// <summary>
    /// 余量补充_长条件实体创建Dto
    /// </summary>
    public class OutputFillLongStripCreateDto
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
        /// oid is the only required property; any other property can be null or left out.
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
