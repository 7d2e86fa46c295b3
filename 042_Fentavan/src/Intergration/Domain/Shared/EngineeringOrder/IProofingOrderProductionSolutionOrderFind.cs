/*
 * Contract for getting the proofing order production solution model by solution code, which
 * defaults to null.
 */
using Fentavan.Intergration.Domain.Shared.EngineeringOrder.Eto;
using System.Threading.Tasks;

namespace Fentavan.Intergration.Domain.Shared.EngineeringOrder
{
    public interface IProofingOrderProductionSolutionOrderFind
    {
        Task<ProofingOrderProductionSolutionOrderEto> GetProductionSolutionConfigsAsync(string solutionCode = null);
    }
}
