/*
 * Declares the contract for edge records attached to standard-order item details. It offers paged
 * listing with navigation properties, reads of one record by Guid in plain or enriched form,
 * create, update and delete. It also has a paged lookup for picking the owning item detail.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailEdges
{
    public interface IStandardOrderItemDetailEdgesAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderItemDetailEdgeWithNavigationPropertiesDto>> GetListAsync(GetStandardOrderItemDetailEdgesInput input);

        Task<StandardOrderItemDetailEdgeWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardOrderItemDetailEdgeDto> GetAsync(Guid id);

        /// <summary>
        /// Entries come back as LookupDto keyed by Guid?, the same shape the other item-detail
        /// child services use.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardOrderItemDetailEdgeDto> CreateAsync(StandardOrderItemDetailEdgeCreateDto input);

        Task<StandardOrderItemDetailEdgeDto> UpdateAsync(Guid id, StandardOrderItemDetailEdgeUpdateDto input);
    }
}
