using System;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;

/// <summary>
/// Attached file record. create_time is a non-nullable DateTime, so an unset record holds
/// DateTime.MinValue.
/// </summary>
public class xmes_opt_fileDto
{
    /// <summary>
    /// 创建时间
    /// </summary>
    public DateTime create_time { get; set; }
    /// <summary>
    /// 附件类型
    /// </summary>
    public string file_type { get; set; }
    /// <summary>
    /// file_name
    /// </summary>
    public string filename { get; set; }
    /// <summary>
    /// fileurl
    /// </summary>
    public string fileurl { get; set; }
    /// <summary>
    /// opt_batch_id
    /// </summary>
    public string opt_batch_id { get; set; }
    /// <summary>
    /// oid
    /// </summary>
    public string oid { get; set; }
    /// <summary>
    /// seq
    /// </summary>
    public int seq { get; set; }

}
