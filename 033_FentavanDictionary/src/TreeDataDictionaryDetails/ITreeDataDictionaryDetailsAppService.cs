/*
 * Service contract for the rows of tree data dictionaries. It covers paged and single reads joined
 * with the owning dictionary, a plain get, a dictionary lookup, and single-row create, update and
 * delete. It also exports one dictionary's rows as a stream and imports many rows into a
 * dictionary at once.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.Dictionary.TreeDataDictionaryDetails
{
    public interface ITreeDataDictionaryDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<TreeDataDictionaryDetailWithNavigationPropertiesDto>> GetListAsync(GetTreeDataDictionaryDetailsInput input);

        Task<TreeDataDictionaryDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<TreeDataDictionaryDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Returns paged LookupDto items keyed by Guid?, matching TreeDataDictionaryId on the
        /// detail DTOs.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetTreeDataDictionaryLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<TreeDataDictionaryDetailDto> CreateAsync(TreeDataDictionaryDetailCreateDto input);

        Task<TreeDataDictionaryDetailDto> UpdateAsync(Guid id, TreeDataDictionaryDetailUpdateDto input);

        /// <summary>
        /// Returns IRemoteStreamContent, which ABP can send as a file, for the rows of the single
        /// dictionary given by its id.
        /// </summary>
        Task<IRemoteStreamContent> GetListToExcelAsync(Guid treeDataDictionaryId);

        /// <summary>
        /// Takes the target dictionary id and rows in the file-import shape, which name their
        /// parent by ParentLabel rather than by an id.
        /// </summary>
        Task BatchCreateAsync(Guid id, List<TreeDataDictionaryDetailFileCreateDto> dtos);
    }
}
