/*
 * Declares the service contract for data-synchronization records. Beyond CRUD, it has several
 * members that each return a string built for SQL, four without parameters and two driven by table
 * names.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.DataSynchronizations
{
    public interface IDataSynchronizationsAppService : IApplicationService
    {
        Task<PagedResultDto<DataSynchronizationDto>> GetListAsync(GetDataSynchronizationsInput input);

        Task<DataSynchronizationDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DataSynchronizationDto> CreateAsync(DataSynchronizationCreateDto input);

        Task<DataSynchronizationDto> UpdateAsync(Guid id, DataSynchronizationUpdateDto input);

        /// <summary>
        /// These four take no input, so the text they return depends only on server-side state.
        /// </summary>
        Task<string> GetLocalDataServicesSQLAsync();
        Task<string> GetLocalDatabasesSQLAsync();
        Task<string> GetLocalDBACCESSSQLAsync();
        Task<string> GetImportWccModelDataSQLAsync();

        /// <summary>
        /// Both members take GetTableNamesInput and return SQL text rather than running it through
        /// this interface.
        /// </summary>
        Task<string> GetTableNameDataSqlAsync(GetTableNamesInput input);
        Task<string> GetDeleteTableNameDataSqlAsync(GetTableNamesInput input);
    }
}
