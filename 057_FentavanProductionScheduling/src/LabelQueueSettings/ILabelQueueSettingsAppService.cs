/*
 * Declares plain CRUD for label queue settings: a paged list from a query input, single get,
 * delete, create, and update with the id passed apart from its input DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.LabelQueueSettings
{
    public interface ILabelQueueSettingsAppService : IApplicationService
    {
        Task<PagedResultDto<LabelQueueSettingDto>> GetListAsync(GetLabelQueueSettingsInput input);

        Task<LabelQueueSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<LabelQueueSettingDto> CreateAsync(LabelQueueSettingCreateDto input);

        Task<LabelQueueSettingDto> UpdateAsync(Guid id, LabelQueueSettingUpdateDto input);
    }
}
