/*
 * Output shape of a saw-layout record, holding plate, piece, surplus, timing and status values
 * with no validation attributes. AuditedEntityDto<Guid> adds the Guid Id and the creation and
 * modification audit values. updated_on is a property of its own, separate from them.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OutputSawPictures
{   
    /// <summary>
    /// 排版图实体
    /// DTO 类 | 就是一个数据容器
    /// </summary>
    public class OutputSawPictureDto : AuditedEntityDto<Guid>
    {


		public string batch_num { get; set; }


		public string batch_num_as { get; set; }


		public string opt_batch_id { get; set; }


		public int? cycle { get; set; }


		public double? cycle_in_minutes { get; set; }


		public double? length { get; set; }


		public double? long_piece_area { get; set; }


		public string long_piece_codes { get; set; }


		public int? long_piece_qty { get; set; }


		public string material_code { get; set; }


		public string material_id { get; set; }


		public string oid { get; set; }


		public string pattern_id { get; set; }


		public double? plate_area { get; set; }


		public string plate_code { get; set; }


		/// <summary>
		/// plate_code_counts, plate_codes and long_piece_codes are plain strings, so any list they
		/// hold is kept as a single text value.
		/// </summary>
		public string plate_code_counts { get; set; }


		public string plate_codes { get; set; }


		public int? plate_qty { get; set; }


		/// <summary>
		/// plate_type is text here, unlike the int plate_type of the plate record types.
		/// </summary>
		public string plate_type { get; set; }


		public double? plate_usage { get; set; }


		public double? rotate_piece_qty { get; set; }


		public string running_id { get; set; }


		public string sawing_pic_name { get; set; }


		public int? special_plate_count { get; set; }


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
