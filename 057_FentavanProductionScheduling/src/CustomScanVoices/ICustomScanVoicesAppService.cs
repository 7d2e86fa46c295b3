/*
 * Declares plain CRUD for custom scan voices: a paged list from a query input, get, delete, and
 * create and update through separate input DTOs. Update takes the id apart from its body.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.CustomScanVoices
{
    public interface ICustomScanVoicesAppService : IApplicationService
    {
        Task<PagedResultDto<CustomScanVoiceDto>> GetListAsync(GetCustomScanVoicesInput input);

        Task<CustomScanVoiceDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CustomScanVoiceDto> CreateAsync(CustomScanVoiceCreateDto input);

        Task<CustomScanVoiceDto> UpdateAsync(Guid id, CustomScanVoiceUpdateDto input);
    }
}
