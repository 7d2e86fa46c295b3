/*
 * Declares a warehouse-facing order contract for occupation comparison, requirement creation and
 * material requisition. OccupationComparisonAsync and CreateOrderRequirements take the same input,
 * yet the first returns a string and the second a bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.Orders
{
    public interface IOrderForWarehouseAppService : IApplicationService
    {
        Task<string> OccupationComparisonAsync(OccupationComparisonInput occupationComparisonInput);

        Task<List<WebOccupationComparisonDto>> WebOccupationComparisonAsync(List<string> orderIds);

        /// <summary>
        /// This has no Async suffix, but it still returns a Task and must be awaited.
        /// </summary>
        Task<bool> CreateOrderRequirements(OccupationComparisonInput occupationComparisonInput);

        Task MakeMaterialRequisitionOrderAsync(string PlanNo);

    }
}
