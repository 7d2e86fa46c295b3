/*
 * Service contract for data dictionary detail rows. Its list and single fetch return each row
 * joined with its dictionary, a plain get returns the row alone, a lookup pages over candidate
 * dictionaries, and create, update and delete work on single rows.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
using Fentavan.Utility.Dto.Shared;
using System.Collections.Generic;

namespace Fentavan.Dictionary.DataDictionaryDetails
{
    public interface IDataDictionaryDetailAppService : IApplicationService
    {
        Task<PagedResultDto<DataDictionaryDetailWithNavigationPropertiesDto>> GetListAsync(GetDataDictionaryDetailsInput input);

        Task<DataDictionaryDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<DataDictionaryDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Returns paged LookupDto items keyed by Guid?, the same key type as DataDictionaryId on
        /// the detail DTOs.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetDataDictionaryLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<DataDictionaryDetailDto> CreateAsync(DataDictionaryDetailCreateDto input);

        Task<DataDictionaryDetailDto> UpdateAsync(Guid id, DataDictionaryDetailUpdateDto input);
    }
}
