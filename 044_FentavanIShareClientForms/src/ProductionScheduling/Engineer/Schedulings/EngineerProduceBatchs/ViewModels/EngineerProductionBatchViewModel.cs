using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs.ViewModels
{
    /// <summary>
    /// 工程单生产批次: the batch row the optimisation job reads (its plan number and whether it is
    /// optimised), mapped from EngineerProductionBatchDto.
    /// </summary>
    public class EngineerProductionBatchViewModel
    {
        public Guid Id { get; set; }

        public string PlanNo { get; set; }

        public string SolutionNo { get; set; }

        public bool IsOptimize { get; set; }
    }
}
