namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;

/// <summary>
/// Optimization batch header. Every field is a string, so an absent value is null, not zero.
/// </summary>
public class xmes_opt_batchDto
{
    /// <summary>
    /// oid
    /// </summary>
    public string oid { get; set; }
    /// <summary>
    /// opt_ask_num
    /// </summary>
    public string opt_ask_num { get; set; }
    /// <summary>
    /// batch_num_as
    /// </summary>
    public string batch_num_as { get; set; }
    /// <summary>
    /// batch_num
    /// </summary>
    public string batch_num { get; set; }
    /// <summary>
    /// dept_code
    /// </summary>
    public string dept_code { get; set; }
    /// <summary>
    /// department_name
    /// </summary>
    public string department_name { get; set; }
    /// <summary>
    /// info1
    /// </summary>
    public string info1 { get; set; }
    /// <summary>
    /// info2
    /// </summary>
    public string info2 { get; set; }

}
