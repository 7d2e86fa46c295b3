/*
 * Declares the contract for order queue entries. It has Guid-keyed CRUD, two paged reads over one
 * filter type, a filter-driven status update, and two operations taking only an entry's Guid.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderQueues
{
    public interface IOrderQueueAppService : IApplicationService
    {
        Task<PagedResultDto<OrderQueueDto>> GetListAsync(GetOrderQueuesInput input);
        /// <summary>
        /// Same filter and paged result type as GetListAsync.
        /// </summary>
        Task<PagedResultDto<OrderQueueDto>> GetListWithNoXMLContextAsync(GetOrderQueuesInput input);

        /// <summary>
        /// Takes the list filter type rather than an id and returns nothing.
        /// </summary>
        Task UpdateOrderStatusAsync(GetOrderQueuesInput input);

        Task<OrderQueueDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OrderQueueDto> CreateAsync(OrderQueueCreateDto input);

        Task<OrderQueueDto> UpdateAsync(Guid id, OrderQueueUpdateDto input);

        /// <summary>
        /// Both of these take only a Guid and return only a Task.
        /// </summary>
        Task TopOrderQueueAsync(Guid id);
        Task TopOrdeWorkStationrQueueAsync(Guid id);
    }
}
