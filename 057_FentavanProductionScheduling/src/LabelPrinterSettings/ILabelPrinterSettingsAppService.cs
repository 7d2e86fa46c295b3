/*
 * Declares plain CRUD for label printer settings: a paged list from a query input, single get,
 * delete, create, and update with the id passed apart from its input DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.LabelPrinterSettings
{
    public interface ILabelPrinterSettingsAppService : IApplicationService
    {
        Task<PagedResultDto<LabelPrinterSettingDto>> GetListAsync(GetLabelPrinterSettingsInput input);

        Task<LabelPrinterSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<LabelPrinterSettingDto> CreateAsync(LabelPrinterSettingCreateDto input);

        Task<LabelPrinterSettingDto> UpdateAsync(Guid id, LabelPrinterSettingUpdateDto input);
    }
}
