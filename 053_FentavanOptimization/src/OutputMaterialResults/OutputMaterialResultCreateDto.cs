/*
 * Input for creating an optimisation result record, with no Id or audit fields. Only oid is
 * required and the other properties are nullable. The strings are capped at 36 characters
 * (ishare_supply_plate_log, opt_batch_id, oid) or at 100 (mtl_code, mtl_name).
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.Optimization.OutputMaterialResults
{
    /// <summary>
    /// 优化结果实体创建Dto
    /// </summary>
    public class OutputMaterialResultCreateDto
    {


		public int? batch_opz_seq { get; set; }


		public double? board_qty { get; set; }


		public DateTime? create_time { get; set; }


		public int? cycle { get; set; }


		[StringLength(36)]
		public string ishare_supply_plate_log { get; set; }


		[StringLength(36)]
		public string opt_batch_id { get; set; }


		[StringLength(100)]
		public string mtl_code { get; set; }


		[StringLength(100)]
		public string mtl_name { get; set; }


		public double? new_surplus_area { get; set; }


        [Required]
		[StringLength(36)]
		public string oid { get; set; }


		public double? parts_area { get; set; }


		public int? qty { get; set; }


		public int? sawing_count { get; set; }


		public double? sawing_time { get; set; }


		public double? std_area { get; set; }


		public int? std_qty { get; set; }


		public double? total_use_rate { get; set; }


		public double? use_rate { get; set; }


		public double? work_piece_area { get; set; }


		/// <summary>
		/// surplus_qty is an int count and surplus_area a double, the same count/area split as qty
		/// and parts_area.
		/// </summary>
		public int? surplus_qty { get; set; }


		public double? surplus_area { get; set; }


    }
}
