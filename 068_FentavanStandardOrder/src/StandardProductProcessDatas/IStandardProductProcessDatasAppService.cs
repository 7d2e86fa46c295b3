/*
 * Declares operations on standard product process data: paged and unpaged reads, lookups by item
 * code, two import entries that both take a list of ImportStandardProductProcessDatasInput, an
 * upload entry, a page joined with drawings, and a parameterless bulk delete. GetListAsync,
 * GetAllListAsync, the single item-code lookup and the drawing page all share
 * GetStandardProductProcessDatasInput, so a change to that input type touches all four signatures.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardProductProcessDatas
{
    public interface IStandardProductProcessDatasAppService : IApplicationService
    {
        Task<PagedResultDto<StandardProductProcessDataDto>> GetListAsync(GetStandardProductProcessDatasInput input);

        Task<StandardProductProcessDataDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardProductProcessDataDto> CreateAsync(StandardProductProcessDataCreateDto input);

        Task<StandardProductProcessDataDto> UpdateAsync(Guid id, StandardProductProcessDataUpdateDto input);

        /// <summary>
        /// EXCEL IMPORT IN CLIENT SITTING
        /// </summary>
        /// <param name="inputs"></param>
        /// <returns></returns>
        Task CreateStandardProductProcessDatasAsync(List<ImportStandardProductProcessDatasInput> inputs);

        /// <summary>
        /// Reuses the list filter input but returns a single DTO rather than a collection.
        /// </summary>
        Task<StandardProductProcessDataDto> GetStandardProductProcessDataByItemCodeAsync(GetStandardProductProcessDatasInput getStandardProductProcessDatasInput);
        /// <summary>
        /// The plural form wraps its codes in an input object and returns a list, so a code with no
        /// match yields fewer entries than were asked for.
        /// </summary>
        Task<List<StandardProductProcessDataDto>> GetStandardProductProcessDataByItemCodesAsync(GetStandardProductProcessDataByItemCodesInput standardProductProcessDataByItemCodesInput);
        Task UploadStandardProductProcessDatasAsync(UploadStandardProductProcessDatasInput input);
        Task<List<StandardProductProcessDataDto>> GetAllListAsync(GetStandardProductProcessDatasInput input);
        /// <summary>
        /// Takes no argument, so the call carries no filter or id that limits which records it
        /// removes.
        /// </summary>
        Task BulkDeleteStandardProductProcessDatasAsync();
        Task CreateExcelStandardProductProcessDatasAsync(List<ImportStandardProductProcessDatasInput> inputs);
        Task<PagedResultDto<StandardProductProcessDataWithDrawingDto>> GetStandardProductProcessDataWithDrawingListAsync(GetStandardProductProcessDatasInput input);
    }
}
