using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels
{
    /// <summary>
    /// 方案优化参数: the optimisation and saw parameter sets (by code) that a solution is queued for
    /// optimisation with.
    /// </summary>
    public class OptimizationPSViewModel
    {
        public string ProductionSolutionNo { get; set; }

        [Required]
        public string ImportPartOptParams { get; set; }

        [Required]
        public string ImportPartSawParams { get; set; }
    }
}
