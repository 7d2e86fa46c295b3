/*
 * Declares the contract for automatic import order queue entries. Besides Guid-keyed get, update
 * and delete and a paged list, it offers batch insert, batch delete and an existence check.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace Fentavan.SplitOrder.AutomaticImportOrderQueues
{
    public interface IAutomaticImportOrderQueuesAppService : IApplicationService
    {
        Task<PagedResultDto<AutomaticImportOrderQueueDto>> GetListAsync(GetAutomaticImportOrderQueuesInput input);

        Task<AutomaticImportOrderQueueDto> GetAsync(System.Guid id);

        Task DeleteAsync(System.Guid id);

        Task<AutomaticImportOrderQueueDto> CreateAsync(AutomaticImportOrderQueueCreateDto input);

        Task<AutomaticImportOrderQueueDto> UpdateAsync(
            System.Guid id,
            AutomaticImportOrderQueueUpdateDto input
        );

        /// <summary>
        /// Batch form of CreateAsync: it takes a list of create DTOs and returns a list of queue
        /// DTOs instead of a single one.
        /// </summary>
        Task<List<AutomaticImportOrderQueueDto>> InsertManyAsync(List<AutomaticImportOrderQueueCreateDto> inputs);
        Task DeleteManyAsync(List<Guid> ids);

        /// <summary>
        /// Returns a plain bool, so a caller can test for an entry without fetching its DTO.
        /// </summary>
        Task<bool> ExistsAsync(Guid id);
    }
}
