/*
 * Declares a Guid-keyed CRUD contract for production solution configs, plus two argument-free
 * queries that return full unpaged lists. The signatures of
 * GetProductionSolutionConfigsLinkOrdersAsync and GetProductionSolutionConfigsAsync are identical,
 * so only their names tell them apart here.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.SplitOrder.Orders;

namespace Fentavan.SplitOrder.ProductionSolutionConfigs
{
    public interface IProductionSolutionConfigAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionSolutionConfigDto>> GetListAsync(GetProductionSolutionConfigsInput input);

        Task<ProductionSolutionConfigDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProductionSolutionConfigDto> CreateAsync(ProductionSolutionConfigCreateDto input);

        Task<ProductionSolutionConfigDto> UpdateAsync(Guid id, ProductionSolutionConfigUpdateDto input);

        Task<List<ProductionSolutionConfigDto>> GetProductionSolutionConfigsLinkOrdersAsync();

        Task<List<ProductionSolutionConfigDto>> GetProductionSolutionConfigsAsync();
    }
}
