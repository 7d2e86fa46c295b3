/*
 * Declares the CRUD contract for product types addressed by Guid id, plus an unpaged listing by
 * dealer.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.ProductTypes
{
    public interface IProductTypeAppService : IApplicationService
    {
        Task<PagedResultDto<ProductTypeDto>> GetListAsync(GetProductTypesInput input);

        Task<ProductTypeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProductTypeDto> CreateAsync(ProductTypeCreateDto input);

        Task<ProductTypeDto> UpdateAsync(Guid id, ProductTypeUpdateDto input);

        /// <summary>
        /// Returns a plain List, so every match for the dealer arrives at once, without paging.
        /// </summary>
        Task<List<ProductTypeDto>> GetByDealerIdAsync(Guid dealerId);
    }
}
