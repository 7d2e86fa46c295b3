/*
 * Service contract for tree data dictionaries: a paged list, fetch, create, update and delete by
 * Guid, and two detail reads that return plain lists of tree detail rows.
 */
using Fentavan.Dictionary.TreeDataDictionaryDetails;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace Fentavan.Dictionary.TreeDataDictionaries
{
    public interface ITreeDataDictionariesAppService : IApplicationService
    {
        Task<PagedResultDto<TreeDataDictionaryDto>> GetListAsync(GetTreeDataDictionariesInput input);

        Task<TreeDataDictionaryDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<TreeDataDictionaryDto> CreateAsync(TreeDataDictionaryCreateDto input);

        Task<TreeDataDictionaryDto> UpdateAsync(Guid id, TreeDataDictionaryUpdateDto input);

        /// <summary>
        /// Keyed by dictionary Code, not Id; returns every matching detail row as a list with no
        /// paging.
        /// </summary>
        Task<List<TreeDataDictionaryDetailDto>> GetDataDictionaryDetailAsync(string code);

        /// <summary>
        /// Same list result as the code-based read, but the code and a Params string arrive
        /// together in one input object.
        /// </summary>
        Task<List<TreeDataDictionaryDetailDto>> GetDataDictionaryDetailByParamsAsync(GetDataDictionaryDetailByParamsInput input);


    }
}
