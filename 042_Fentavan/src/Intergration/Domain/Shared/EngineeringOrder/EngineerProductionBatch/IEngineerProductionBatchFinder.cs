/*
 * Contract that returns, asynchronously, the engineer production batch model for a single Wono
 * value.
 */
using Fentavan.Intergration.Domain.Shared.EngineeringOrder.EngineerProductionBatch.Eto;
using System.Threading.Tasks;

namespace Fentavan.Intergration.Domain.Shared.EngineeringOrder.EngineerProductionBatch
{
    public interface IEngineerProductionBatchFinder
    {
        Task<EngineerProductionBatchEto> GetEngineerProductionBatchEtoByWonoAsync(string Wono);
    }
}
