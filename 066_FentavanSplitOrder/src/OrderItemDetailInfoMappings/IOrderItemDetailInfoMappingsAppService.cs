/*
 * Declares the ABP application-service contract for order item detail info mapping records. It has
 * a filtered paged list and get, create, update and delete keyed by Guid, returning the mapping
 * DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderItemDetailInfoMappings
{
    public interface IOrderItemDetailInfoMappingsAppService : IApplicationService
    {
        Task<PagedResultDto<OrderItemDetailInfoMappingDto>> GetListAsync(GetOrderItemDetailInfoMappingsInput input);

        Task<OrderItemDetailInfoMappingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OrderItemDetailInfoMappingDto> CreateAsync(OrderItemDetailInfoMappingCreateDto input);

        Task<OrderItemDetailInfoMappingDto> UpdateAsync(Guid id, OrderItemDetailInfoMappingUpdateDto input);
    }
}
