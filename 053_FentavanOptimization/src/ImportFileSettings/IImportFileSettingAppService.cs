/*
 * Declares the contract for import file settings. It covers paged lists for both
 * ImportFileSettingDto and EngineImportFileSettingDto, an unpaged GetAllListAsync, paired CRUD
 * methods, file saving and template reading, JSON export, batch create and a bulk delete.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace Fentavan.Optimization.ImportFileSettings
{
    public interface IImportFileSettingAppService : IApplicationService
    {
        Task<PagedResultDto<ImportFileSettingDto>> GetListAsync(GetImportFileSettingsInput input);
        /// <summary>
        /// Takes the same GetImportFileSettingsInput as GetListAsync but pages engine DTOs.
        /// </summary>
        Task<PagedResultDto<EngineImportFileSettingDto>> GetEngineListAsync(GetImportFileSettingsInput input);

        Task<List<ImportFileSettingDto>> GetAllListAsync();

        Task<ImportFileSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task DeleteSettingAsync(Guid id);

        Task<ImportFileSettingDto> CreateAsync(ImportFileSettingCreateDto input);
        Task<EngineImportFileSettingDto> CreateEngineAsync(EngineImportFileSettingDto input);

        Task<ImportFileSettingDto> CreateSettingAsync(ImportFileSettingCreateDto input);

        Task<ImportFileSettingDto> UpdateAsync(Guid id, ImportFileSettingUpdateDto input);

        Task<EngineImportFileSettingDto> UpdateEngineAsync(Guid id, EngineImportFileSettingDto input);

        /// <summary>
        /// ImportFileDto is namespace-qualified because ImportFileSettingDetails is not among this
        /// file's using directives. The method returns a string.
        /// </summary>
        Task<string> FileSave(ImportFileSettingDetails.ImportFileDto input);

        /// <summary>
        /// Takes a file name together with a GetFileSettingTemplateInput and returns a
        /// FileSettingTemplateDto.
        /// </summary>
        Task<FileSettingTemplateDto> GetFileSettingTemplate(string fileName,GetFileSettingTemplateInput input);

        Task<ImportFileSettingDto> GetSettingAsync(Guid id);

        /// <summary>
        /// RemoteStreamContent wraps a stream, so the exported JSON can be returned to the caller
        /// as file content.
        /// </summary>
        Task<RemoteStreamContent> ExportImportFilesToJsonAsync();

        Task BatchCreateAsync(List<ImportFileSettingCreateDto> dtos);

        /// <summary>
        /// Takes no arguments, so it receives no filter from the caller.
        /// </summary>
        Task BulkDeleteAsync();
    }
}
