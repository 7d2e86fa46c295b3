/*
 * Application-service contract for machining types, covering paged listing, read by id, create,
 * update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.CamCenter.MachiningTypes
{
    public interface IMachiningTypesAppService : IApplicationService
    {
        /// <summary>
        /// Returns plain MachiningTypeDto pages without navigation data, unlike the
        /// machine-category listing.
        /// </summary>
        Task<PagedResultDto<MachiningTypeDto>> GetListAsync(GetMachiningTypesInput input);

        Task<MachiningTypeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MachiningTypeDto> CreateAsync(MachiningTypeCreateDto input);

        Task<MachiningTypeDto> UpdateAsync(Guid id, MachiningTypeUpdateDto input);
    }
}
