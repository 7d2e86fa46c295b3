/*
 * Contract for the material calculation of orders: creating, starting, ending and clearing
 * calculation queues, running the calculation itself, writing logs and building pool data for
 * orders.
 */
using Fentavan.SplitOrder.MaterialCalculationDetails;
using Fentavan.SplitOrder.MaterialCalculationLogs;
using Fentavan.SplitOrder.MaterialCalculationPools;
using Fentavan.SplitOrder.MaterialCalculationQueues;
using Fentavan.SplitOrder.MaterialCalculations;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services
{
    public interface ICalculationOrdersMaterialService : ITransientDependency
    {
        Task<CreateMaterialCalculationQueueDto> CalculationOrdersMaterialComparisonBaseMaterielAsync(List<string> orderIds);

        Task<MaterialCalculationQueueDto> DealStartCalculationQueueAsync();
        /// <summary>
        /// OrderIds and MCNO are optional and null when omitted; the detail list has no default and
        /// must be passed.
        /// </summary>
        Task<CalculationOrdersMaterialResult> CalculationOrdersMaterialAsync(CalculationNodeType calculationNodeType, CalculationChannel calculationChannel,
            List<MaterialCalculationDetailDto> materialCalculationDetailDtos_CR, List<string> OrderIds = null, string MCNO = null);

        Task ClearMaterialCalculationQueueAsync(GetMaterialCalculationQueuesInput getMaterialCalculationQueuesInput);
        Task CreateMaterialCalculationLogAsync(MaterialCalculationLogCreateDto materialCalculationLogCreateDto);

        Task DealEndMaterialCalculationQueueAsync(DealEndMaterialCalculationQueueDto dealEndMaterialCalculationQueueDto);

        Task CreatePoolDataForOrdersAsync(CreatePoolDataForOrdersInput createPoolDataForOrdersInput);

        /// <summary>
        /// Takes the same DTO type that CalculationOrdersMaterialComparisonBaseMaterielAsync
        /// returns and gives back a MaterialCalculationQueueDto.
        /// </summary>
        Task<MaterialCalculationQueueDto> CreateMaterialCalculationQueueAsync(CreateMaterialCalculationQueueDto input);
    }
}
