using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.ProductionSchedulings.SolutionOrderWaterNumber.Etos
{
    /// <summary>
    /// 删除工序流水号
    /// </summary>
    public class DeleteSolutionWaterNumberEto
    {
        /// <summary>
        /// 工序编码
        /// </summary>
        public List<string> OrderIds { get; set; } = new List<string>();
    }
}
