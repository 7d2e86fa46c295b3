/*
 * Declares the ABP application service for output fill C part records: paged listing, Guid-keyed
 * get, create, update and delete, and bulk insert and delete.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OutputFillCParts
{
    public interface IOutputFillCPartsAppService : IApplicationService
    {
        Task<PagedResultDto<OutputFillCPartDto>> GetListAsync(GetOutputFillCPartsInput input);

        Task<OutputFillCPartDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OutputFillCPartDto> CreateAsync(OutputFillCPartCreateDto input);

        Task<OutputFillCPartDto> UpdateAsync(Guid id, OutputFillCPartUpdateDto input);
        /// <summary>
        /// Accepts full OutputFillCPartDto items, not the create DTO that CreateAsync takes.
        /// </summary>
        Task BulkInsertAsync(List<OutputFillCPartDto> inputs);
        Task BulkDeleteAsync(string planNo);
    }
}
