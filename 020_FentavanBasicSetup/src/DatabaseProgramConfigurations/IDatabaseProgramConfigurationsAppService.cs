/*
 * Declares the database program configuration service: create, read, update and delete plus two
 * calls that each take an SQL string.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.BasicSetup.DatabaseProgramConfigurations
{
    public interface IDatabaseProgramConfigurationsAppService : IApplicationService
    {
        Task<PagedResultDto<DatabaseProgramConfigurationDto>> GetListAsync(GetDatabaseProgramConfigurationsInput input);

        Task<DatabaseProgramConfigurationDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DatabaseProgramConfigurationDto> CreateAsync(DatabaseProgramConfigurationCreateDto input);

        Task<DatabaseProgramConfigurationDto> UpdateAsync(Guid id, DatabaseProgramConfigurationUpdateDto input);
        //执行sql
        Task ExecutionRuleAsync(string sql);

        /// <summary>
        /// Returns a string result, while ExecutionRuleAsync returns no value.
        /// </summary>
        Task<string> ExecuteScalarAsync(string sql);
    }
}
