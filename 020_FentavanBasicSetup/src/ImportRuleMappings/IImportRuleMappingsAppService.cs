/*
 * Declares the ABP application-service contract for import rule mappings. It covers paged CRUD
 * keyed by Guid, an unfiltered lookup list, and reading a template file's contents.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
using Volo.Abp.ObjectMapping;

namespace Fentavan.BasicSetup.ImportRuleMappings
{
    public interface IImportRuleMappingsAppService : IApplicationService
    {
        Task<PagedResultDto<ImportRuleMappingDto>> GetListAsync(GetImportRuleMappingsInput input);
        Task<ImportRuleMappingDto> GetAsync(Guid id);
        Task DeleteAsync(Guid id);
        Task<ImportRuleMappingDto> CreateAsync(ImportRuleMappingCreateDto input);
        /// <summary>
        /// Takes no filter or paging input and returns a plain list.
        /// </summary>
        Task<List<ImportRuleMappingListDto>> GetMappingRuleLookupAsync();
        Task<ImportRuleMappingDto> UpdateAsync(Guid id, ImportRuleMappingUpdateDto input);
        /// <summary>
        /// Takes the raw file contents as bytes and returns nested lists of strings.
        /// </summary>
        Task<List<List<String>>> ImportFileTemplate(Byte[] fileBytes);
    }
}
