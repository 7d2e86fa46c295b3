/*
 * Service contract for data dictionaries: a paged list, fetch, create, update and delete by Guid,
 * a detail lookup by dictionary code, and a data initialisation call.
 */
using Fentavan.Dictionary.DataDictionaryDetails;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace Fentavan.Dictionary.DataDictionaries
{
    public interface IDataDictionaryAppService : IApplicationService
    {
        Task<PagedResultDto<DataDictionaryDto>> GetListAsync(GetDataDictionariesInput input);

        Task<DataDictionaryDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DataDictionaryDto> CreateAsync(DataDictionaryCreateDto input);

        Task<DataDictionaryDto> UpdateAsync(Guid id, DataDictionaryUpdateDto input);

        /// <summary>
        /// Keyed by the dictionary's Code rather than its Id, and returns the detail rows as a
        /// plain list with no paging.
        /// </summary>
        Task<List<DataDictionaryDetailDto>> GetDataDictionaryDetailAsync(string code);

        /// <summary>
        /// 初始化数据字典数据
        /// </summary>
        /// <returns></returns>
        Task InitDataAsync();


    }
}
