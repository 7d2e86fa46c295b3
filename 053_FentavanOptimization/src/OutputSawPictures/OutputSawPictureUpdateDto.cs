/*
 * Input for updating a saw-layout record, with the same properties as the saw-layout output plus
 * DataAnnotations limits. oid is the only required property. The widest caps go to the code-list
 * strings: 1000 for long_piece_codes, 500 for plate_code_counts and 2000 for plate_codes. The
 * other strings are capped at 100 or 36.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.Optimization.OutputSawPictures
{
    /// <summary>
    /// 排版图更新实体
    /// </summary>
    public class OutputSawPictureUpdateDto
    {


		[StringLength(100)]
		public string batch_num { get; set; }


		[StringLength(100)]
		public string batch_num_as { get; set; }


		[StringLength(36)]
		public string opt_batch_id { get; set; }


		public int? cycle { get; set; }


		public double? cycle_in_minutes { get; set; }


		public double? length { get; set; }


		public double? long_piece_area { get; set; }


		[StringLength(1000)]
		public string long_piece_codes { get; set; }


		public int? long_piece_qty { get; set; }


		[StringLength(100)]
		public string material_code { get; set; }


		[StringLength(100)]
		public string material_id { get; set; }


        [Required]
		[StringLength(36)]
		public string oid { get; set; }


		[StringLength(100)]
		public string pattern_id { get; set; }


		public double? plate_area { get; set; }


		[StringLength(100)]
		public string plate_code { get; set; }


		[StringLength(500)]
		public string plate_code_counts { get; set; }


		/// <summary>
		/// plate_codes allows up to 2000 characters; a longer value fails validation rather than
		/// being cut short.
		/// </summary>
		[StringLength(2000)]
		public string plate_codes { get; set; }


		public int? plate_qty { get; set; }


		[StringLength(100)]
		public string plate_type { get; set; }


		public double? plate_usage { get; set; }


		public double? rotate_piece_qty { get; set; }


		[StringLength(100)]
		public string running_id { get; set; }


		[StringLength(100)]
		public string sawing_pic_name { get; set; }


		public int? special_plate_count { get; set; }


		/// <summary>
		/// status and cycle are int? with no range attribute, so any int value, or none, passes
		/// validation.
		/// </summary>
		public int? status { get; set; }


		public double? surplus_area { get; set; }


		public int? surplus_qty { get; set; }


		public double? total_hours { get; set; }


		public DateTime? updated_on { get; set; }


		public double? wastage { get; set; }


		public double? width { get; set; }


		public double? work_piece_area { get; set; }


		public int? work_piece_qty { get; set; }


    }
}
