namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;

/// <summary>
/// Optimization request row of the docking database's xmes_opt_ask table (opt_type 1 is an
/// optimization for the engine at server_ip; result is the request's state).
/// </summary>
public class Xmes_opt_askViewModel
{
    public string oid { get; set; }
    public string opt_ask_num { get; set; }
    public int opt_type { get; set; }
    public string server_ip { get; set; }
    public int result { get; set; }
    public string department { get; set; }
    public string dept_code { get; set; }
    public string dept_name { get; set; }
    public string error_msg { get; set; }
}
