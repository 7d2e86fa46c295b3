/*
 * Contract for fetching engineer optimize saw picture browse models for the plan numbers in
 * PlanoNos, a list that defaults to null when omitted.
 */
using Fentavan.Intergration.Domain.Shared.EngineeringOrder.EngineerOptimizeSawPictureBrowse.Eto;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fentavan.Intergration.Domain.Shared.EngineeringOrder.EngineerOptimizeSawPictureBrowse
{
    public interface IEngineerOptimizeSawPictureBrowseFinder
    {
        Task<List<EngineerOptimizeSawPictureBrowseEto>> GetEngineerOptimizeSawPictureBrowseEtosByPlanNosAsync(List<string> PlanoNos = null);
    }
}
