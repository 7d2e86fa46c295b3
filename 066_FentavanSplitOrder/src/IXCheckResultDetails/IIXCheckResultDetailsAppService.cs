/*
 * Declares the contract for check result detail rows: single-item CRUD by Guid id, plus batch
 * insert, batch update and a batch delete scoped to one parent result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.IXCheckResultDetails
{
    public interface IIXCheckResultDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<IXCheckResultDetailDto>> GetListAsync(GetIXCheckResultDetailsInput input);

        Task<IXCheckResultDetailDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<IXCheckResultDetailDto> CreateAsync(IXCheckResultDetailCreateDto input);

        Task<IXCheckResultDetailDto> UpdateAsync(Guid id, IXCheckResultDetailUpdateDto input);
        /// <summary>
        /// Batch members take full DTO lists rather than create or update DTOs, so callers pass the
        /// same shape that reads return.
        /// </summary>
        Task InsertManyAsync(List<IXCheckResultDetailDto> inputs);
        Task UpdateManyAsync(List<IXCheckResultDetailDto> inputs);
        /// <summary>
        /// Deletes by the parent check result id rather than by detail ids, so one call is scoped
        /// to a whole result.
        /// </summary>
        Task DeleteManyAsync(Guid ixCheckResultId);
    }
}
