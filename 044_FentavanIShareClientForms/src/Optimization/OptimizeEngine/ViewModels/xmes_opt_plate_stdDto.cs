using System;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;

/// <summary>
/// Standard plate record; qty is an int and defaults to 0.
/// </summary>
public class xmes_opt_plate_stdDto
{
    /// <summary>
    /// batch_num_save
    /// </summary>
    public string batch_num_save { get; set; }
    /// <summary>
    /// opt_batch_id
    /// </summary>
    public string opt_batch_id { get; set; }
    /// <summary>
    /// code
    /// </summary>
    public string code { get; set; }
    /// <summary>
    /// create_time
    /// </summary>
    public DateTime create_time { get; set; }
    /// <summary>
    /// length
    /// </summary>
    public double length { get; set; }
    /// <summary>
    /// mtl_desc
    /// </summary>
    public string mtl_desc { get; set; }
    /// <summary>
    /// oid
    /// </summary>
    public string oid { get; set; }
    /// <summary>
    /// qty
    /// </summary>
    public int qty { get; set; }
    /// <summary>
    /// remark
    /// </summary>
    public string remark { get; set; }
    /// <summary>
    /// thick
    /// </summary>
    public double thick { get; set; }
    /// <summary>
    /// upi
    /// </summary>
    public string upi { get; set; }
    /// <summary>
    /// width
    /// </summary>
    public double width { get; set; }

}
