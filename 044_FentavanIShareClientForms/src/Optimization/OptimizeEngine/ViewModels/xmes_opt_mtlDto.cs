using System;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;

/// <summary>
/// Per-material result. board_qty is a double while qty is an int, so the two can differ in type
/// when compared or summed.
/// </summary>
public class xmes_opt_mtlDto
{
    /// <summary>
    /// oid
    /// </summary>
    public string oid { get; set; }
    /// <summary>
    /// opt_batch_id
    /// </summary>
    public string opt_batch_id { get; set; }
    /// <summary>
    /// create_time
    /// </summary>
    public DateTime create_time { get; set; }
    /// <summary>
    /// 排序序号
    /// </summary>
    public int batch_opz_seq { get; set; }
    /// <summary>
    /// mtl_code
    /// </summary>
    public string mtl_code { get; set; }
    /// <summary>
    /// mtl_name
    /// </summary>
    public string mtl_name { get; set; }
    /// <summary>
    /// board_qty
    /// </summary>
    public double board_qty { get; set; }
    /// <summary>
    /// parts_area
    /// </summary>
    public double parts_area { get; set; }
    /// <summary>
    /// cycle
    /// </summary>
    public int cycle { get; set; }
    /// <summary>
    /// sawing_count
    /// </summary>
    public int sawing_count { get; set; }
    /// <summary>
    /// sawing_time
    /// </summary>
    public double sawing_time { get; set; }
    /// <summary>
    /// qty
    /// </summary>
    public int qty { get; set; }
    /// <summary>
    /// work_piece_area
    /// </summary>
    public double work_piece_area { get; set; }
    /// <summary>
    /// STD开料张数
    /// </summary>
    public int std_qty { get; set; }
    /// <summary>
    /// STD开料面积
    /// </summary>
    public double std_area { get; set; }
    /// <summary>
    /// 余料张数
    /// </summary>
    public int surplus_qty { get; set; }
    /// <summary>
    /// 余料面积
    /// </summary>
    public double surplus_area { get; set; }
    /// <summary>
    /// new_surplus_area
    /// </summary>
    public double new_surplus_area { get; set; }
    /// <summary>
    /// use_rate
    /// </summary>
    public double use_rate { get; set; }
    /// <summary>
    /// total_use_rate
    /// </summary>
    public double total_use_rate { get; set; }
}
