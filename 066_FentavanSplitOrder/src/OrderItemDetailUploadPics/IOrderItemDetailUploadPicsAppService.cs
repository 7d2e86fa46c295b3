/*
 * Declares the contract for order item detail upload picture records. It has Guid-keyed CRUD and a
 * paged list, plus a batch create and two unpaged queries that return DTO lists.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderItemDetailUploadPics
{
    public interface IOrderItemDetailUploadPicsAppService : IApplicationService
    {
        Task<PagedResultDto<OrderItemDetailUploadPicDto>> GetListAsync(GetOrderItemDetailUploadPicsInput input);

        Task<OrderItemDetailUploadPicDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OrderItemDetailUploadPicDto> CreateAsync(OrderItemDetailUploadPicCreateDto input);

        Task<OrderItemDetailUploadPicDto> UpdateAsync(Guid id, OrderItemDetailUploadPicUpdateDto input);
        /// <summary>
        /// Takes one batch input and returns a List of DTOs, whereas CreateAsync returns a single
        /// DTO.
        /// </summary>
        Task<List<OrderItemDetailUploadPicDto>> CreateOrderItemDetailUploadPicAsync(CreateOrderItemDetailUploadPicsInput input);
        /// <summary>
        /// This query takes OrderItemDetailUploadPicsInput, while the next reuses the paged-list
        /// filter GetOrderItemDetailUploadPicsInput. Both return unpaged lists.
        /// </summary>
        Task<List<OrderItemDetailUploadPicDto>> GetOrderItemDetailUploadPicsForOrderIdsAsync(OrderItemDetailUploadPicsInput orderItemDetailUploadPicsInput);
        Task<List<OrderItemDetailUploadPicDto>> GetOrderItemDetailUploadPicsForOrderWithItemCodeAsync(GetOrderItemDetailUploadPicsInput getOrderItemDetailUploadPicsInput);
    }
}
