/*
 * Contract for the detail records of CSV import file settings. It offers a paged listing and a
 * single fetch with navigation properties, a plain fetch, create, update and delete, and a lookup
 * over settings.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.CSVImportFileSettingDetails
{
    public interface ICSVImportFileSettingDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<CSVImportFileSettingDetailWithNavigationPropertiesDto>> GetListAsync(GetCSVImportFileSettingDetailsInput input);

        /// <summary>
        /// Unlike GetAsync, this returns the detail together with its related entities.
        /// </summary>
        Task<CSVImportFileSettingDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<CSVImportFileSettingDetailDto> GetAsync(Guid id);

        /// <summary>
        /// The lookup entries come back paged and carry nullable Guid ids.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetCSVImportFileSettingLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<CSVImportFileSettingDetailDto> CreateAsync(CSVImportFileSettingDetailCreateDto input);

        Task<CSVImportFileSettingDetailDto> UpdateAsync(
            Guid id, 
            CSVImportFileSettingDetailUpdateDto input
        );
    }
}
