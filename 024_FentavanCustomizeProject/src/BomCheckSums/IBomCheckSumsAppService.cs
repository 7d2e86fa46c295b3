/*
 * Declares async CRUD for checksum rows keyed by Guid, plus an unpaged list and a bulk delete.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.CustomizeProject.BomCheckSums
{
    public interface IBomCheckSumsAppService : IApplicationService
    {
        Task<PagedResultDto<BomCheckSumDto>> GetListAsync(GetBomCheckSumsInput input);
        /// <summary>
        /// Returns a plain List, so unlike GetListAsync no total count comes back.
        /// </summary>
        Task<List<BomCheckSumDto>> GetAllListAsync(GetBomCheckSumsInput input);

        Task<BomCheckSumDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<BomCheckSumDto> CreateAsync(BomCheckSumCreateDto input);

        Task<BomCheckSumDto> UpdateAsync(Guid id, BomCheckSumUpdateDto input);
        /// <summary>
        /// Keyed by a string order id rather than a Guid.
        /// </summary>
        Task BulkDeleteAsync(string orderId);
    }
}
