/*
 * Declares the application-service contract for knife records: an input-free list, a filtered
 * paged list, a read by Guid, and create, update and delete.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.Knives
{
    public interface IKnivesAppService : IApplicationService
    {

        /// <summary>
        /// Takes no filter or paging input and returns a plain list rather than a PagedResultDto.
        /// </summary>
        Task<List<KnifeDto>> GetAllListAsync();
        Task<PagedResultDto<KnifeDto>> GetListAsync(GetKnivesInput input);

        Task<KnifeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<KnifeDto> CreateAsync(KnifeCreateDto input);

        Task<KnifeDto> UpdateAsync(Guid id, KnifeUpdateDto input);

    }
}
