/*
 * Output shape of an optimisation result record, holding the same fields as the create and update
 * inputs without validation attributes. AuditedEntityDto<Guid> adds the Guid Id plus CreationTime,
 * CreatorId, LastModificationTime and LastModifierId. Because of that, create_time below is a
 * value separate from the audit creation time.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OutputMaterialResults
{   
    /// <summary>
    /// 优化结果实体
    /// DTO 类 | 就是一个数据容器
    /// </summary>
    public class OutputMaterialResultDto : AuditedEntityDto<Guid>
    {


		public int? batch_opz_seq { get; set; }


		public double? board_qty { get; set; }


		public DateTime? create_time { get; set; }


		public int? cycle { get; set; }


		public string ishare_supply_plate_log { get; set; }


		public string opt_batch_id { get; set; }


		public string mtl_code { get; set; }


		public string mtl_name { get; set; }


		public double? new_surplus_area { get; set; }


		/// <summary>
		/// Here oid is plain nullable text; only the inputs enforce its presence and 36-character
		/// limit.
		/// </summary>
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


		public int? surplus_qty { get; set; }


		public double? surplus_area { get; set; }


    }
}
