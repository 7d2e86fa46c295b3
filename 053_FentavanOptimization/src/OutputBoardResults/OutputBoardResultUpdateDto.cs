/*
 * Holds the values for changing a per-board output statistics record. It has the same members and
 * limits as OutputBoardResultCreateDto, with oid the only required value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.OutputBoardResults
{
    /// <summary>
    /// 基础表板统计
    /// </summary>
    public class OutputBoardResultUpdateDto
    {

        /// <summary>
        /// batch_opz_seq and board_seq are int? with no range attribute, so null, zero or a
        /// negative passes.
        /// </summary>
        public int? batch_opz_seq { get; set; }

        [StringLength(100)]
        public string board_code { get; set; }

        public int? board_seq { get; set; }

        [StringLength(100)]
        public string board_type { get; set; }

        public DateTime? create_time { get; set; }

        [StringLength(36)]
        public string ishare_supply_plate_log { get; set; }

        [StringLength(36)]
        public string opt_batch_id { get; set; }

        /// <summary>
        /// length, width and thick are double? without range checks, so null or any value is
        /// accepted.
        /// </summary>
        public double? length { get; set; }

        [StringLength(100)]
        public string mtl_code { get; set; }

        [StringLength(100)]
        public string mtl_name { get; set; }

        public double? new_surplus_area { get; set; }

        /// <summary>
        /// A null, empty or whitespace-only oid fails Required, and more than 36 characters fails
        /// StringLength.
        /// </summary>
        [Required]
        [StringLength(36)]
        public string oid { get; set; }

        public double? panel_area { get; set; }

        public int? panel_count { get; set; }

        public int? plate_c_count { get; set; }

        public int? qty { get; set; }

        public int? sawing_count { get; set; }

        public double? sawing_time { get; set; }

        public double? std_area { get; set; }

        public int? std_qty { get; set; }

        /// <summary>
        /// surplus_percent has no range attribute, so 120 or -5 passes, as it does for
        /// waste_percent, use_rate and total_use_rate.
        /// </summary>
        public double? surplus_percent { get; set; }

        public double? thick { get; set; }

        public double? total_use_rate { get; set; }

        public double? use_rate { get; set; }

        /// <summary>
        /// No rule here ties waste_area to new_surplus_area, std_area or work_piece_area. Each is
        /// an independent double?.
        /// </summary>
        public double? waste_area { get; set; }

        public double? waste_percent { get; set; }

        public double? width { get; set; }

        public double? work_piece_area { get; set; }
    }
}
