
/*
 * Pairs a string identifier with a display name for one optimization method choice.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting.ViewModel
{
    /// <summary>
    /// 优化方式
    /// </summary>
    public class OptimizationTypeViewModel
    {
        public string Id { get; set; }
        public string OptimizationTypeName { get; set; }
    }
}
