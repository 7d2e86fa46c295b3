namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;

/// <summary>
/// Summary of one sawing pattern. Counts are int and areas double, so they need no conversion when
/// copied into numeric columns.
/// </summary>
public class xmes_opt_sawingInfoDto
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
    /// 批次优化生成批次号
    /// </summary>
    public string batch_num_as { get; set; }
    /// <summary>
    /// 优化生成批次号
    /// </summary>
    public string batch_num { get; set; }
    /// <summary>
    /// 示意图号
    /// </summary>
    public string running_id { get; set; }
    /// <summary>
    /// 材料ID
    /// </summary>
    public string material_id { get; set; }
    /// <summary>
    /// 方案ID
    /// </summary>
    public string pattern_id { get; set; }
    /// <summary>
    /// 方案示意图
    /// </summary>
    public string sawing_pic_name { get; set; }
    /// <summary>
    /// code
    /// </summary>
    public string material_code { get; set; }
    /// <summary>
    /// 板材编码
    /// </summary>
    public string plate_code { get; set; }
    /// <summary>
    /// length
    /// </summary>
    public double length { get; set; }
    /// <summary>
    /// width
    /// </summary>
    public double width { get; set; }
    /// <summary>
    /// 余料数量
    /// </summary>
    public int surplus_qty { get; set; }
    /// <summary>
    /// 余料面积
    /// </summary>
    public double surplus_area { get; set; }
    /// <summary>
    /// 损率
    /// </summary>
    public double wastage { get; set; }
    /// <summary>
    /// 次序
    /// </summary>
    public int cycle { get; set; }
    /// <summary>
    /// 批内排序结果分钟数
    /// </summary>
    public double cycle_in_minutes { get; set; }
    /// <summary>
    /// total_hours
    /// </summary>
    public double total_hours { get; set; }
    /// <summary>
    /// 板材张数
    /// </summary>
    public int plate_qty { get; set; }
    /// <summary>
    /// 板材面积
    /// </summary>
    public double plate_area { get; set; }
    /// <summary>
    /// 板材类型
    /// </summary>
    public string plate_type { get; set; }
    /// <summary>
    /// 板件数量
    /// </summary>
    public int work_piece_qty { get; set; }
    /// <summary>
    /// 板件面积
    /// </summary>
    public double work_piece_area { get; set; }
    /// <summary>
    /// 横翼子件数
    /// </summary>
    public int long_piece_qty { get; set; }

    /// <summary>
    /// Paired with long_piece_qty above as the area of the same pieces.
    /// </summary>
    public double long_piece_area { get; set; }
    /// <summary>
    /// 板材编码
    /// </summary>
    public string plate_codes { get; set; }
    /// <summary>
    /// 横翼子件编码
    /// </summary>
    public string long_piece_codes { get; set; }
    /// <summary>
    /// 板材编码与数量
    /// </summary>
    public string plate_code_counts { get; set; }
    /// <summary>
    /// 特殊板材数量
    /// </summary>
    public int special_plate_count { get; set; }
    /// <summary>
    /// 板材使用率
    /// </summary>
    public double plate_usage { get; set; }
    /// <summary>
    /// 特殊板件数量
    /// </summary>
    public double rotate_piece_qty { get; set; }
    /// <summary>
    /// 是否可用:1可用
    /// </summary>
    public int status { get; set; }

}
