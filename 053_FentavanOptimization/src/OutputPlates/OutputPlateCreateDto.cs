/*
 * Input for creating a plate record. oid is the only required property and is capped at 36
 * characters, while every other string is capped at 100. plate_type is a nullable int and
 * create_time a nullable DateTime.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.Optimization.OutputPlates
{
    /// <summary>
    /// 异形板信息实体创建Dto
    /// </summary>
    public class OutputPlateCreateDto
    {


		[StringLength(100)]
		public string batch_num { get; set; }


		[StringLength(100)]
		public string batch_num_as { get; set; }


		public DateTime? create_time { get; set; }


		[StringLength(100)]
		public string material_id { get; set; }


        [Required]
		[StringLength(36)]
		public string oid { get; set; }


		[StringLength(100)]
		public string opt_ask_num { get; set; }


		[StringLength(100)]
		public string pattern_id { get; set; }


		public int? plate_type { get; set; }


		[StringLength(100)]
		public string running_id { get; set; }


		[StringLength(100)]
		public string upi { get; set; }


		[StringLength(100)]
		public string wcc_num { get; set; }


    }
}
