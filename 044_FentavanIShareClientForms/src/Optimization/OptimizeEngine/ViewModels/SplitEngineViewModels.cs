/*
 * Carries one work piece as plain properties: description, material, decimal length and width,
 * quantity, grain, order id, UPI and priority.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;

public class SplitEngineViewModels
{
    public string WorkDescription { get; set; }
    public string WorkMaterial { get; set; }
    public decimal WorkLength { get; set; }
    public decimal WorkWidth { get; set; }
    public int WorkQty { get; set; }
    public string WorkGrain { get; set; }
    public string WorkOrderId { get; set; }
    public string UPI { get; set; }
    /// <summary>
    /// 优先级
    /// </summary>
    public int Priority { get; set; }
}
