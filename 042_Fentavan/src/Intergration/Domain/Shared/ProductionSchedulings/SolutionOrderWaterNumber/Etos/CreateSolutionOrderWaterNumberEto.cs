using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.ProductionSchedulings.SolutionOrderWaterNumber.Etos
{
    /// <summary>
    /// 工序生成按天流水号
    /// </summary>
    public class CreateSolutionOrderWaterNumberEto
    {
        /// <summary>
        /// 工单流水号
        /// </summary>
        public List<SolutionOrderWaterNumberEto> solutionOrderWaterNumberEtos { get; set; }
    }
}
