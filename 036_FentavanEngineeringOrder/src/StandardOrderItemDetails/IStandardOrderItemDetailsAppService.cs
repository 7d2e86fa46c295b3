/*
 * Declares the contract for standard-order item details. It offers paged listing with navigation
 * properties, single reads by Guid in plain and enriched form, create, update and delete, and a
 * paged lookup of the parent standard-order items keyed by nullable Guid.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetails
{
    public interface IStandardOrderItemDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderItemDetailWithNavigationPropertiesDto>> GetListAsync(GetStandardOrderItemDetailsInput input);

        Task<StandardOrderItemDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardOrderItemDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardOrderItemLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardOrderItemDetailDto> CreateAsync(StandardOrderItemDetailCreateDto input);

        Task<StandardOrderItemDetailDto> UpdateAsync(Guid id, StandardOrderItemDetailUpdateDto input);

        /// <summary>
        /// Reuses the paged list's input type but returns an unpaged List of plain detail DTOs.
        /// </summary>
        Task<List<StandardOrderItemDetailDto>> GetStandardOrderItemDetailListAsync(GetStandardOrderItemDetailsInput input);
    }
}
