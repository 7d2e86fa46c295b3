/*
 * Declares the configuration detail service: create, read, update and delete, a single read with
 * navigation properties, and a paged lookup over database program configurations.
 */
using Fentavan.Utility.Dto.Shared; using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;

namespace Fentavan.BasicSetup.DatabaseProgramConfigurationDetails
{
    public interface IDatabaseProgramConfigurationDetailsAppService : IApplicationService
    {
        /// <summary>
        /// Unlike ICodeRuleDetailAppService, each listed item here already carries its navigation
        /// properties instead of being a plain detail DTO.
        /// </summary>
        Task<PagedResultDto<DatabaseProgramConfigurationDetailWithNavigationPropertiesDto>> GetListAsync(GetDatabaseProgramConfigurationDetailsInput input);

        Task<DatabaseProgramConfigurationDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<DatabaseProgramConfigurationDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup entries are keyed by nullable Guid.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetDatabaseProgramConfigurationLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<DatabaseProgramConfigurationDetailDto> CreateAsync(DatabaseProgramConfigurationDetailCreateDto input);

        Task<DatabaseProgramConfigurationDetailDto> UpdateAsync(Guid id, DatabaseProgramConfigurationDetailUpdateDto input);
    }
}
