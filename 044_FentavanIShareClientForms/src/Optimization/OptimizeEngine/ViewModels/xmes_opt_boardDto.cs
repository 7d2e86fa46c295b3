using System;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;

/// <summary>
/// Per-board result. create_time is non-nullable, and numeric fields default to 0, not null, when
/// unset.
/// </summary>
public class xmes_opt_boardDto
{
    /// <summary>
    /// waste_percent
    /// </summary>
    public double waste_percent { get; set; }
    /// <summary>
    /// waste_area
    /// </summary>
    public double waste_area { get; set; }
    /// <summary>
    /// use_rate
    /// </summary>
    public double use_rate { get; set; }
    /// <summary>
    /// total_use_rate
    /// </summary>
    public double total_use_rate { get; set; }
    /// <summary>
    /// thick
    /// </summary>
    public double thick { get; set; }
    /// <summary>
    /// surplus_percent
    /// </summary>
    public double surplus_percent { get; set; }
    /// <summary>
    /// STD数量
    /// </summary>
    public int std_qty { get; set; }
    /// <summary>
    /// STD面积
    /// </summary>
    public double std_area { get; set; }
    /// <summary>
    /// sawing_time
    /// </summary>
    public double sawing_time { get; set; }
    /// <summary>
    /// sawing_count
    /// </summary>
    public int sawing_count { get; set; }
    /// <summary>
    /// qty
    /// </summary>
    public int qty { get; set; }
    /// <summary>
    /// plate_c数量
    /// </summary>
    public int plate_c_count { get; set; }
    /// <summary>
    /// width
    /// </summary>
    public double width { get; set; }
    /// <summary>
    /// panel_count
    /// </summary>
    public int panel_count { get; set; }
    /// <summary>
    /// oid
    /// </summary>
    public string oid { get; set; }
    /// <summary>
    /// new_surplus_area
    /// </summary>
    public double new_surplus_area { get; set; }
    /// <summary>
    /// mtl_name
    /// </summary>
    public string mtl_name { get; set; }
    /// <summary>
    /// mtl_code
    /// </summary>
    public string mtl_code { get; set; }
    /// <summary>
    /// length
    /// </summary>
    public double length { get; set; }
    /// <summary>
    /// opt_batch_id
    /// </summary>
    public string opt_batch_id { get; set; }
    /// <summary>
    /// create_time
    /// </summary>
    public DateTime create_time { get; set; }
    /// <summary>
    /// board_type
    /// </summary>
    public string board_type { get; set; }
    /// <summary>
    /// 开料顺序号
    /// </summary>
    public int board_seq { get; set; }
    /// <summary>
    /// board_code
    /// </summary>
    public string board_code { get; set; }
    /// <summary>
    /// 批次内优化排序
    /// </summary>
    public int batch_opz_seq { get; set; }
    /// <summary>
    /// panel_area
    /// </summary>
    public double panel_area { get; set; }
    /// <summary>
    /// work_piece_area
    /// </summary>
    public double work_piece_area { get; set; }

}
