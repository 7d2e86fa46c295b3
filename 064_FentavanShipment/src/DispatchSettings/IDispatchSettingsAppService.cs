/*
 * Declares the standard paged list, read, create, update and delete contract for dispatch setting
 * records, keyed by Guid.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Shipment.DispatchSettings
{
    public interface IDispatchSettingsAppService : IApplicationService
    {
        Task<PagedResultDto<DispatchSettingDto>> GetListAsync(GetDispatchSettingsInput input);

        Task<DispatchSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DispatchSettingDto> CreateAsync(DispatchSettingCreateDto input);

        Task<DispatchSettingDto> UpdateAsync(Guid id, DispatchSettingUpdateDto input);
    }
}
