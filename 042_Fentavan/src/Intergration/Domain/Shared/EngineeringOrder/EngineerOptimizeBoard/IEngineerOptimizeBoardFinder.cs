/*
 * Contract for fetching engineer optimize board models for the plan numbers in PlanoNos, which
 * defaults to null when omitted.
 */
using Fentavan.Intergration.Domain.Shared.EngineeringOrder.EngineerOptimizeBoard.Eto;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fentavan.Intergration.Domain.Shared.EngineeringOrder.EngineerOptimizeBoard
{
    public interface IEngineerOptimizeBoardFinder
    {
        Task<List<EngineerOptimizeBoardEto>> GetEngineerOptimizeBoardEtosByPlanNosAsync(List<string> PlanoNos = null);
    }
    
}
