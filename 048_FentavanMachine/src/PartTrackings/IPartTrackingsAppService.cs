/*
 * Declares CRUD operations for part tracking records: paged listing via its input type, fetch and
 * delete by Guid id, and create or update that return the resulting DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Machine.PartTrackings
{
    public interface IPartTrackingsAppService : IApplicationService
    {
        Task<PagedResultDto<PartTrackingDto>> GetListAsync(GetPartTrackingsInput input);
		
		Task<PartTrackingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<PartTrackingDto> CreateAsync(PartTrackingCreateDto input);

        Task<PartTrackingDto> UpdateAsync(Guid id, PartTrackingUpdateDto input);
    }
}
