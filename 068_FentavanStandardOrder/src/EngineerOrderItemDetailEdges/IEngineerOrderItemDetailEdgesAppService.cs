/*
 * Contract for edge records of engineer order item details. It offers a paged list and single
 * reads, with or without navigation data, create, update and delete. A paged lookup of order item
 * details, with nullable Guid ids, serves for choosing the link each record holds.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.StandardOrder.EngineerOrderItemDetailEdges
{
    public interface IEngineerOrderItemDetailEdgesAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerOrderItemDetailEdgeWithNavigationPropertiesDto>> GetListAsync(GetEngineerOrderItemDetailEdgesInput input);

        Task<EngineerOrderItemDetailEdgeWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerOrderItemDetailEdgeDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerOrderItemDetailEdgeDto> CreateAsync(EngineerOrderItemDetailEdgeCreateDto input);

        Task<EngineerOrderItemDetailEdgeDto> UpdateAsync(Guid id, EngineerOrderItemDetailEdgeUpdateDto input);
    }
}
