/*
 * Declares CRUD operations for machine collection records: paged listing, fetch and delete by Guid
 * id, and create or update from separate input DTOs, each returning the resulting record.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Machine.MachineCollections
{
    public interface IMachineCollectionsAppService : IApplicationService
    {
        Task<PagedResultDto<MachineCollectionDto>> GetListAsync(GetMachineCollectionsInput input);
		
		Task<MachineCollectionDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MachineCollectionDto> CreateAsync(MachineCollectionCreateDto input);

        Task<MachineCollectionDto> UpdateAsync(Guid id, MachineCollectionUpdateDto input);
    }
}
