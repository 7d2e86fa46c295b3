/*
 * Declares the contract for import file details. Lists and GetWithNavigationPropertiesAsync return
 * each detail with its navigation properties, and GetAsync returns the bare DTO. An import-file
 * lookup gives paged options keyed by nullable Guid.
 */
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.ImportFileDetails
{
    public interface IImportFileDetailAppService : IApplicationService
    {
        Task<PagedResultDto<ImportFileDetailWithNavigationPropertiesDto>> GetListAsync(GetImportFileDetailsInput input);

        Task<ImportFileDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ImportFileDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetImportFileLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ImportFileDetailDto> CreateAsync(ImportFileDetailCreateDto input);

        Task<ImportFileDetailDto> UpdateAsync(Guid id, ImportFileDetailUpdateDto input);

        /// <summary>
        /// Takes no input and returns a plain list of result DTOs rather than a paged result.
        /// </summary>
        Task<List<ImportFileDetailResultDto>> GetImportFileResultAsync();
    }
}
