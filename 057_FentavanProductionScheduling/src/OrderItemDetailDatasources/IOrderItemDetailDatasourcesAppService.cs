/*
 * Declares create, read, update and delete for order item detail datasource records: a paged list
 * filtered by GetOrderItemDetailDatasourcesInput, fetch by id, delete, and create and update calls
 * that return the resulting DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.OrderItemDetailDatasources
{
    public interface IOrderItemDetailDatasourcesAppService : IApplicationService
    {
        Task<PagedResultDto<OrderItemDetailDatasourceDto>> GetListAsync(GetOrderItemDetailDatasourcesInput input);

        Task<OrderItemDetailDatasourceDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OrderItemDetailDatasourceDto> CreateAsync(OrderItemDetailDatasourceCreateDto input);

        Task<OrderItemDetailDatasourceDto> UpdateAsync(Guid id, OrderItemDetailDatasourceUpdateDto input);
    }
}
