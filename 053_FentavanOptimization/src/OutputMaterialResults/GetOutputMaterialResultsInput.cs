/*
 * Carries the paging, sorting and filter criteria for listing optimisation result records. Besides
 * the inherited ABP paging fields and FilterText, it has four string filters:
 * ishare_supply_plate_log, mtl_code, mtl_name and oid. Every other filter is a nullable Min/Max
 * pair, so either end of a range can be sent alone.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.OutputMaterialResults
{
    /// <summary>
    /// 优化结果实体过滤输入
    /// DTO 对象 | 就是一个数据传输的对象
    /// </summary>
    public class GetOutputMaterialResultsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

		/// <summary>
		/// Counters and sequences such as batch_opz_seq, cycle, qty, sawing_count and std_qty take
		/// int? bounds. Areas, rates, times and board_qty take double? bounds.
		/// </summary>
		public int? batch_opz_seqMin { get; set; }
		public int? batch_opz_seqMax { get; set; }

		public double? board_qtyMin { get; set; }
		public double? board_qtyMax { get; set; }

		public DateTime? create_timeMin { get; set; }
		public DateTime? create_timeMax { get; set; }

		public int? cycleMin { get; set; }
		public int? cycleMax { get; set; }


		public string ishare_supply_plate_log { get; set; }


		public string mtl_code { get; set; }


		public string mtl_name { get; set; }

		public double? new_surplus_areaMin { get; set; }
		public double? new_surplus_areaMax { get; set; }


		public string oid { get; set; }

		public double? parts_areaMin { get; set; }
		public double? parts_areaMax { get; set; }

		public int? qtyMin { get; set; }
		public int? qtyMax { get; set; }

		public int? sawing_countMin { get; set; }
		public int? sawing_countMax { get; set; }

		public double? sawing_timeMin { get; set; }
		public double? sawing_timeMax { get; set; }

		public double? std_areaMin { get; set; }
		public double? std_areaMax { get; set; }

		public int? std_qtyMin { get; set; }
		public int? std_qtyMax { get; set; }

		public double? total_use_rateMin { get; set; }
		public double? total_use_rateMax { get; set; }

		public double? use_rateMin { get; set; }
		public double? use_rateMax { get; set; }

		public double? work_piece_areaMin { get; set; }
		public double? work_piece_areaMax { get; set; }

    }
}
