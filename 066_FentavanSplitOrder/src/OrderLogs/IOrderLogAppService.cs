/*
 * Declares the contract for order log records. It has a filtered paged list, Guid-keyed get,
 * create, update and delete, and a second delete overload.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderLogs
{
    public interface IOrderLogAppService : IApplicationService
    {
        Task<PagedResultDto<OrderLogDto>> GetListAsync(GetOrderLogsInput input);

        Task<OrderLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OrderLogDto> CreateAsync(OrderLogCreateDto input);

        Task<OrderLogDto> UpdateAsync(Guid id, OrderLogUpdateDto input);

        /// <summary>
        /// Overloads DeleteAsync by parameter type: an int day count instead of a Guid, so the two
        /// overloads never clash in resolution.
        /// </summary>
        Task DeleteAsync(int days);
    }
}
