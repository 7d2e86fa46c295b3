/*
 * Contract for engineer order edge records. It offers a paged list and single reads, with or
 * without navigation data, create, update and delete. A paged lookup of order item details, with
 * nullable Guid ids, serves for choosing the link.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.StandardOrder.EngineerOrderEdges
{
    public interface IEngineerOrderEdgesAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerOrderEdgeWithNavigationPropertiesDto>> GetListAsync(GetEngineerOrderEdgesInput input);

        Task<EngineerOrderEdgeWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerOrderEdgeDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerOrderEdgeDto> CreateAsync(EngineerOrderEdgeCreateDto input);

        Task<EngineerOrderEdgeDto> UpdateAsync(Guid id, EngineerOrderEdgeUpdateDto input);
    }
}
