using System;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;

/// <summary>
/// Offcut record. is_save_plate is an int flag whose values are not defined here.
/// </summary>
public class xmes_opt_surplusDto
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
    /// is_save_plate
    /// </summary>
    public int is_save_plate { get; set; }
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
    /// optimize_batch_num
    /// </summary>
    public string optimize_batch_num { get; set; }
    /// <summary>
    /// sawing_img_num
    /// </summary>
    public string sawing_img_num { get; set; }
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
