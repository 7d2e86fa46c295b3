using System;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;

/// <summary>
/// Plate record carrying batch_num, batch_num_save and batch_num_fetch as separate strings.
/// </summary>
public class xmes_opt_plate_cDto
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
    /// batch_num
    /// </summary>
    public string batch_num { get; set; }
    /// <summary>
    /// upi
    /// </summary>
    public string upi { get; set; }
    /// <summary>
    /// plate_name
    /// </summary>
    public string plate_name { get; set; }
    /// <summary>
    /// order_self_num
    /// </summary>
    public string order_self_num { get; set; }
    /// <summary>
    /// wcc_num
    /// </summary>
    public string wcc_num { get; set; }
    /// <summary>
    /// length
    /// </summary>
    public double length { get; set; }
    /// <summary>
    /// width
    /// </summary>
    public double width { get; set; }
    /// <summary>
    /// thick
    /// </summary>
    public double thick { get; set; }
    /// <summary>
    /// code
    /// </summary>
    public string code { get; set; }
    /// <summary>
    /// batch_num_save
    /// </summary>
    public string batch_num_save { get; set; }
    /// <summary>
    /// batch_num_fetch
    /// </summary>
    public string batch_num_fetch { get; set; }
    /// <summary>
    /// mtl_desc
    /// </summary>
    public string mtl_desc { get; set; }
    /// <summary>
    /// remark3 has no summary; it is a free string that may be null.
    /// </summary>
    public string remark3 { get; set; }
}
