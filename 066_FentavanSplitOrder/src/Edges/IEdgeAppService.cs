/*
 * Declares the ABP application-service contract for Edge entities. It covers paged listing, single
 * reads with or without navigation properties, and create, update and delete by Guid id. It also
 * has a paged lookup over order item details and a read keyed by a set of order ids.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.Edges
{
    public interface IEdgeAppService : IApplicationService
    {
        Task<PagedResultDto<EdgeWithNavigationPropertiesDto>> GetListAsync(GetEdgesInput input);

        Task<EdgeWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EdgeDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EdgeDto> CreateAsync(EdgeCreateDto input);

        Task<EdgeDto> UpdateAsync(Guid id, EdgeUpdateDto input);
        /// <summary>
        /// Unlike GetListAsync, this returns a bare List with no PagedResultDto total count, and it
        /// takes a dedicated order-ids input instead of GetEdgesInput.
        /// </summary>
        Task<List<EdgeDto>> GetListsByOrderIdsAsync(GetEdgeForOrderIdsInput getEdgeForOrderIdsInput);
    }
}
