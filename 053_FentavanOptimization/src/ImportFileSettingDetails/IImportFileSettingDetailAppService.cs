/*
 * Declares the contract for import file setting details. It includes CRUD, navigation-property
 * reads, an import-file-setting lookup, and engine-specific variants that use
 * EngineImportFileSettingDetailDto. Bulk inserts take lists, and a separate delete takes a Guid
 * named id.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.ImportFileSettingDetails
{
    public interface IImportFileSettingDetailAppService : IApplicationService
    {
        Task<PagedResultDto<ImportFileSettingDetailWithNavigationPropertiesDto>> GetListAsync(GetImportFileSettingDetailsInput input);

        /// <summary>
        /// Takes the same input as GetListAsync but returns an unpaged list of engine DTOs.
        /// </summary>
        Task<List<EngineImportFileSettingDetailDto>> GetEngineListAsync(GetImportFileSettingDetailsInput input);

        Task<ImportFileSettingDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ImportFileSettingDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetImportFileSettingLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ImportFileSettingDetailDto> CreateAsync(ImportFileSettingDetailCreateDto input);

        /// <summary>
        /// Has the same signature as CreateAsync, so the caller must choose between the two by
        /// name.
        /// </summary>
        Task<ImportFileSettingDetailDto> CreateSettingDetailAsync(ImportFileSettingDetailCreateDto input);

        Task<ImportFileSettingDetailDto> UpdateAsync(Guid id, ImportFileSettingDetailUpdateDto input);

        Task BulkInsertAsync(List<ImportFileSettingDetailDto> input);

        /// <summary>
        /// Mirrors BulkInsertAsync for the engine DTO type and returns no data.
        /// </summary>
        Task BulkInsertEngineAsync(List<EngineImportFileSettingDetailDto> input);

        Task DeleteAsyncByPID(Guid id);
    }
}
