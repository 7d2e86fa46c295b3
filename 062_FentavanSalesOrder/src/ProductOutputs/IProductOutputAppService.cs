/*
 * Declares CRUD for product outputs keyed by Guid, plus CreateListAsync, which takes many create
 * inputs in one call and returns the resulting DTOs as a list.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.ProductOutputs
{
    public interface IProductOutputAppService : IApplicationService
    {
        Task<PagedResultDto<ProductOutputDto>> GetListAsync(GetProductOutputsInput input);

        Task<ProductOutputDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProductOutputDto> CreateAsync(ProductOutputCreateDto input);

        Task<List<ProductOutputDto>> CreateListAsync(List<ProductOutputCreateDto> inputs);

        Task<ProductOutputDto> UpdateAsync(Guid id, ProductOutputUpdateDto input);
    }
}
