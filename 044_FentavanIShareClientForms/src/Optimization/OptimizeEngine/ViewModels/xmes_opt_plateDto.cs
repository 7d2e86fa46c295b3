using System;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;

/// <summary>
/// Plate record. plate_type is an int here, while xmes_opt_sawingInfoDto stores a field of the same
/// name as a string.
/// </summary>
public class xmes_opt_plateDto
{
    /// <summary>
    /// batch_num
    /// </summary>
    public string batch_num { get; set; }
    /// <summary>
    /// batch_num_as
    /// </summary>
    public string batch_num_as { get; set; }
    /// <summary>
    /// create_time
    /// </summary>
    public DateTime create_time { get; set; }
    /// <summary>
    /// material_id
    /// </summary>
    public string material_id { get; set; }
    /// <summary>
    /// oid
    /// </summary>
    public string oid { get; set; }
    /// <summary>
    /// opt_ask_num
    /// </summary>
    public string opt_ask_num { get; set; }
    /// <summary>
    /// pattern_id
    /// </summary>
    public string pattern_id { get; set; }
    /// <summary>
    /// plate_type
    /// </summary>
    public int plate_type { get; set; }
    /// <summary>
    /// running_id
    /// </summary>
    public string running_id { get; set; }
    /// <summary>
    /// upi
    /// </summary>
    public string upi { get; set; }
    /// <summary>
    /// wcc_num
    /// </summary>
    public string wcc_num { get; set; }

}
