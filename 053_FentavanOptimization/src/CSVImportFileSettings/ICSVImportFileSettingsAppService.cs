/*
 * CRUD contract for CSV import file settings: paged filtered listing, fetch, create, update and
 * delete, with each row addressed by Guid id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.CSVImportFileSettings
{
    public interface ICSVImportFileSettingsAppService : IApplicationService
    {
        Task<PagedResultDto<CSVImportFileSettingDto>> GetListAsync(GetCSVImportFileSettingsInput input);

        Task<CSVImportFileSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CSVImportFileSettingDto> CreateAsync(CSVImportFileSettingCreateDto input);

        /// <summary>
        /// The id argument, not the update input, chooses which row changes.
        /// </summary>
        Task<CSVImportFileSettingDto> UpdateAsync(
            Guid id, 
            CSVImportFileSettingUpdateDto input
        );
    }
}
