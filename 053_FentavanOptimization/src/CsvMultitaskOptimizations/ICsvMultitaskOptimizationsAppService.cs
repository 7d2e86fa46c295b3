/*
 * Declares the application-service contract for multi-task optimization records. Along with
 * Guid-keyed CRUD, it adds send, confirm, reject and receive operations and separate error and
 * success reports. Every one of these extra operations returns a bare Task, so outcomes reach
 * callers only as completion or an exception.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.CsvMultitaskOptimizations
{
    public interface ICsvMultitaskOptimizationsAppService :
        IApplicationService
    {
        Task<PagedResultDto<CsvMultitaskOptimizationDto>> GetListAsync(GetCsvMultitaskOptimizationsInput input);

        Task<CsvMultitaskOptimizationDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CsvMultitaskOptimizationDto> CreateAsync(CsvMultitaskOptimizationCreateDto input);

        Task<CsvMultitaskOptimizationDto> UpdateAsync(Guid id, CsvMultitaskOptimizationUpdateDto input);

        Task SendCsvMultitaskOptimizationsAsync(SendCsvMultitaskOptimizationsDto input);

        /// <summary>
        /// Confirm and reject need only the record's Guid, while send, receive and the error and
        /// success reports each take their own DTO.
        /// </summary>
        Task ConfirmCsvMultitaskOptimizationsAsync(Guid id);

        Task RejectCsvMultitaskOptimizationsAsync(Guid id);

        Task ReceiveCsvMultitaskOptimizationsAsync(ReceiveCsvMulteTaskOptimizationsDto input);
        /// <summary>
        /// Error and success are reported through two separate methods with distinct DTO types
        /// instead of one call with a status flag.
        /// </summary>
        Task SendCsvMultitaskOptimizationsErrorAsync(SendCsvMultitaskOptimizationsErrorDto input);
        Task SendCsvMultitaskOptimizationsSuccessAsync(SendCsvMultitaskOptimizationsSuccessDto input);
    }
}
