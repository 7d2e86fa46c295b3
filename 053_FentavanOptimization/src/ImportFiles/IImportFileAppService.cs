/*
 * Declares the contract for import files. It covers CRUD, solution listings with Excel export, raw
 * file import, starting an optimization and reading its progress, solutions, download and
 * verification, JSON download, and daily-active-user and tenant-activity reports. Most calls take
 * the import file's Guid, so the optimization methods share one id.
 */
using Fentavan.Optimization.ImportFileDetails;
using Fentavan.Optimization.ImportFiles.Exporting;
using Fentavan.Report.StimulsoftReports.Dto;
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace Fentavan.Optimization.ImportFiles
{
    public interface IImportFileAppService : IApplicationService
    {
        Task<PagedResultDto<ImportFileDto>> GetListAsync(GetImportFilesInput input);
        Task<PagedResultDto<ImportFileDto>> GetListSolutionsAsync(GetImportFilesInput input);
        /// <summary>
        /// Takes the same GetImportFilesInput as GetListSolutionsAsync but returns a FileDto
        /// instead of a paged result.
        /// </summary>
        Task<FileDto> GetListSolutionsToExcelAsync(GetImportFilesInput input);

        Task<ImportFileDto> GetAsync(Guid id);

        Task<List<ImportFileChannerDto>> GetOptimizationChannel(Guid id);

        Task DeleteAsync(Guid id);

        Task<ImportFileDto> CreateAsync(ImportFileCreateDto input);

        Task<ImportFileDto> UpdateAsync(Guid id, ImportFileUpdateDto input);

        /// <summary>
        /// Receives the file content as a raw byte array, along with its name and the Guid of the
        /// target record.
        /// </summary>
        Task ImportFileAsync(Guid id, string fileName, byte[] bytes);

        /// <summary>
        /// Returns a bare Task and no result. Progress, solutions and verification are read through
        /// the separate Guid-keyed methods below.
        /// </summary>
        Task Optimization(ImportFileOptimizationInput input);

        Task<ImportFileOptimizationProgressDto> OptimizationProgress(Guid id);

        Task<List<ImportFileOptimizationSolutionDto>> GetOptimizationSolutions(Guid id);

        /// <summary>
        /// Needs both the import file id and the chosen solution's id.
        /// </summary>
        Task<ImportFileSolutionDownloadDto> OptimizationSolutionDownload(Guid id,Guid solutionId);

        Task<OptimizationVerificationResultDto> OptimizationVerification(Guid id);

        /// <summary>
        /// Returns IRemoteStreamContent, so the JSON can be streamed back as file content.
        /// </summary>
        Task<IRemoteStreamContent> DownloadToJsonAsync(Guid id);

        Task<List<ImportFileDetailResultDto>> DailyActiveUserAsync(GetDailyActiveUserInput input);

        /// <summary>
        /// Takes the same GetDailyActiveUserInput as DailyActiveUserAsync but returns a FileDto.
        /// </summary>
        Task<FileDto> DailyActiveUserToExcelAsync(GetDailyActiveUserInput input);

        Task<List<TenantActivitySummaryDto>> GetTenantActivitySummaryAsync(GetTenantActivitySummaryInput input);

        /// <summary>
        /// Excel counterpart of GetTenantActivitySummaryAsync, taking the same input.
        /// </summary>
        Task<FileDto> GetTenantActivitySummaryToExcelAsync(GetTenantActivitySummaryInput input);
    }
}
