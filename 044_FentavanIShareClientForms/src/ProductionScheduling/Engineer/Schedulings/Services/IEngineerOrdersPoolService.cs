/*
 * Contract for reading the engineer order pool: proofing orders with their pool data, the item
 * details of those orders, and a combined pool data object.
 */
using Fentavan.EngineeringOrder.EngineerProductionSolutions;
using Fentavan.EngineeringOrder.ProofingOrderItemDetails;
using Fentavan.EngineeringOrder.ProofingOrders;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerOrderPool.ViewModels;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.Services
{
    public interface IEngineerOrdersPoolService : ITransientDependency
    {
        Task<List<ProofingOrderWithOrderPoolViewModel>> GetProofingOrderWithOrderPoolViews(GetProofingOrderWithOrderPoolsInput getProofingOrderWithOrderPoolsInput);

        /// <summary>
        /// The proofing order list is optional and defaults to null, so the details can be
        /// requested from the lite input alone.
        /// </summary>
        Task<List<ProofingOrderItemDetailViewModel>> GetProofingOrderItemDetailViews(GetProofingOrderItemDetailsLiteInput getProofingOrderItemDetailsLiteInput, List<ProofingOrderWithOrderPoolViewModel> proofingOrderWithOrderPoolViewModels = null);
        Task<EngineerOrderPoolData> GetEngineerOrderPoolDataAsync(GetEngineerOrderPoolDataInput getEngineerOrderPoolDataInput);
    }
}
