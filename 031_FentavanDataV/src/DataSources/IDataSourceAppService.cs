/*
 * Contract for data-source CRUD. Its navigation-property reads return each source with related
 * data. It also has a lookup over database settings, returned as LookupDto entries with nullable
 * Guid ids.
 */
using System;
using System.Collections.Generic;
using Fentavan.DataV.DataSources;
using Fentavan.Utility.Dto.Shared;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.DataV.DataSources
{
    public interface IDataSourceAppService : IApplicationService
    {
        Task<PagedResultDto<DataSourceWithNavigationPropertiesDto>> GetListAsync(GetDataSourcesInput input);

        Task<DataSourceWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<DataSourceDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetDatabaseSettingLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<DataSourceDto> CreateAsync(DataSourceCreateDto input);

        Task<DataSourceDto> UpdateAsync(Guid id, DataSourceUpdateDto input);

        /// <summary>
        /// Takes a data-source id and returns a list of untyped objects, so callers get no
        /// compile-time row shape.
        /// </summary>
        Task<List<object>> ExcutingQueryAsync(Guid id);
        
    }
}
