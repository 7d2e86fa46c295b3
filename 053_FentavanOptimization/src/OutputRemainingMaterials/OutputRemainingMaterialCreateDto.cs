/*
 * Input for creating a remaining-material record, with no Id or audit fields. oid is the only
 * required property. String caps range from 10 characters for sawing_img_num, through 36 for
 * opt_batch_id, department and oid and 50 for code, to 100 for the rest.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.Optimization.OutputRemainingMaterials
{
    /// <summary>
    /// 余料实体创建Dto
    /// </summary>
    public class OutputRemainingMaterialCreateDto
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


		[StringLength(100)]
		public string dept_name { get; set; }


		public short? is_save_plate { get; set; }


		public double? length { get; set; }


		[StringLength(100)]
		public string mtl_desc { get; set; }


        [Required]
		[StringLength(36)]
		public string oid { get; set; }


		[StringLength(100)]
		public string optimize_batch_num { get; set; }


		/// <summary>
		/// An 11-character sawing_img_num fails validation.
		/// </summary>
		[StringLength(10)]
		public string sawing_img_num { get; set; }


		public double? thick { get; set; }


		[StringLength(100)]
		public string upi { get; set; }


		public double? width { get; set; }


    }
}
