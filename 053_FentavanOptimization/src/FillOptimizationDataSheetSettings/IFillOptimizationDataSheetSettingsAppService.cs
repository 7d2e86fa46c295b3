/*
 * Declares the standard ABP CRUD contract for fill optimization data-sheet settings. It offers a
 * filtered paged list from GetFillOptimizationDataSheetSettingsInput, get and delete keyed by
 * Guid, and create and update, each with its own DTO and each returning the saved setting.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.FillOptimizationDataSheetSettings
{
    public interface IFillOptimizationDataSheetSettingsAppService : IApplicationService
    {
        Task<PagedResultDto<FillOptimizationDataSheetSettingDto>> GetListAsync(GetFillOptimizationDataSheetSettingsInput input);

        Task<FillOptimizationDataSheetSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<FillOptimizationDataSheetSettingDto> CreateAsync(FillOptimizationDataSheetSettingCreateDto input);

        Task<FillOptimizationDataSheetSettingDto> UpdateAsync(Guid id, FillOptimizationDataSheetSettingUpdateDto input);
    }
}
