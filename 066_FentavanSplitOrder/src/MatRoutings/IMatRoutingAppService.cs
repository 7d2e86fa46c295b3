/*
 * Declares the ABP application-service contract for MatRouting records: a filtered paged list, a
 * read by Guid, and create, update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MatRoutings
{
    public interface IMatRoutingAppService : IApplicationService
    {
        Task<PagedResultDto<MatRoutingDto>> GetListAsync(GetMatRoutingsInput input);

        Task<MatRoutingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MatRoutingDto> CreateAsync(MatRoutingCreateDto input);

        Task<MatRoutingDto> UpdateAsync(Guid id, MatRoutingUpdateDto input);
    }
}
