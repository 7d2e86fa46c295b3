/*
 * Declares the production solution order contract. It provides Guid-keyed CRUD, order and config
 * lookups, unpaged list queries, and targeted updates of priority colour, config code, product
 * date and urgency. Several queries return joined DTOs that pair a solution order with its order
 * or its order extension data.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.ProductionSolutionOrders
{
    public interface IProductionSolutionOrderAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionSolutionOrderDto>> GetListAsync(GetProductionSolutionOrdersInput input);

        Task<ProductionSolutionOrderWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProductionSolutionOrderDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetOrderLookupAsync(LookupRequestDto input);

        Task<PagedResultDto<LookupDto<Guid?>>> GetProductionSolutionConfigLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProductionSolutionOrderDto> CreateAsync(ProductionSolutionOrderCreateDto input);

        Task<ProductionSolutionOrderDto> UpdateAsync(Guid id, ProductionSolutionOrderUpdateDto input);

        Task<List<ProductionSolutionOrderWithNavigationPropertiesDto>> GetListWithNavigationPropertiesAsync(GetProductionSolutionOrdersInput input);

        Task<List<ProductionSolutionOrderDto>> GetOrderListAsync(GetProductionSolutionOrdersInput input);

        Task<List<ProductionSolutionOrderWithOrderDto>> GetProductionSolutionOrderWithOrdersAsync();

        /// <summary>
        /// Takes the same GetProductionSolutionOrdersInput as the list queries rather than a Guid
        /// id, and returns a single ProductionSolutionOrderDto.
        /// </summary>
        Task<ProductionSolutionOrderDto> UpdateProductionSolutionOrderIsDeleteAsync(GetProductionSolutionOrdersInput productionSolutionOrdersInput);

        /// <summary>
        /// Applies one priorityColor string to every Guid in ids in a single call.
        /// </summary>
        Task UpdateProductionSolutionOrderColourAsync(List<Guid> ids, string priorityColor);

        Task<ProductionSolutionOrderDto> GetProductionSolutionOrderForMinProductDateAsync(GetGetProductionSolutionOrderForMinProductDateInput getGetProductionSolutionOrderForMinProductDateInput);

        /// <summary>
        /// orderid is optional and defaults to null when omitted. It is a string, unlike the Guid
        /// keys used by the CRUD methods above.
        /// </summary>
        Task<List<ProductionSolutionOrderWithOrderExtendDto>> GetProductionSolutionOrderWithOrdersForCreateSolutionBatchAsync(string orderid = null);

        /// <summary>
        /// This and the next two update methods all take UpdateProductionSolutionOrderConfigInput,
        /// so changing that type affects all three.
        /// </summary>
        Task UpdateProductionSolutionConfigCodeAsync(UpdateProductionSolutionOrderConfigInput input);

        Task UpdateProductionSolutionProductDateAsync(UpdateProductionSolutionOrderConfigInput input);

        Task UpdateOrderIsUrgentAsync(UpdateProductionSolutionOrderConfigInput input);
    }
}
