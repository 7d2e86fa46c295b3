/*
 * Declares the application-service contract for CSV information records. Alongside Guid-keyed CRUD
 * it offers queue operations (load, delete, clear, reset) that each take their own DTO, an
 * allocation call, a priority query, and an update that takes a full DTO.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EngineCsvInformations
{
    public interface IEngineCsvInformationsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineCsvInformationDto>> GetListAsync(GetEngineCsvInformationsInput input);

        Task<EngineCsvInformationDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);
        /// <summary>
        /// Takes no input and returns only a bool, so the caller gets a yes or no result and no
        /// details.
        /// </summary>
        Task<bool> Allocation();
        Task<EngineCsvInformationDto> CreateAsync(EngineCsvInformationCreateDto input);

        Task<EngineCsvInformationDto> UpdateAsync(Guid id, EngineCsvInformationUpdateDto input);
        /// <summary>
        /// Returns a single int and takes no arguments.
        /// </summary>
        Task<int> GetPriorityNotOptimize();
        Task LoadOptimizeQueueAsync(LoadEngineCsvInformationDto input);
        Task DeleteOptimizeQueueAsync(DeleteEngineCsvInformationDto input);
        Task ClearQueueAsync(ClearEngineCsvInformationDtoo input);
        Task ResetQueueAsync(ResetEngineCsvInformationDto input);
        /// <summary>
        /// Unlike UpdateAsync, this takes no separate id, so the target can only come from inside
        /// the DTO.
        /// </summary>
        Task<EngineCsvInformationDto> UpdateCsvInfoAsync(EngineCsvInformationDto input);
    }
}
