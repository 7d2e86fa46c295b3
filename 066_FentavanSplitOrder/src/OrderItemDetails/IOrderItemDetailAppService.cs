/*
 * Declares the largest contract in this group, over order item detail records. It covers
 * Guid-keyed CRUD and paged or unpaged reads in plain, navigation-properties and order-properties
 * shapes. Batch members take string order ids, Guid lists or dedicated input types, covering
 * production solutions, production batches, quote flags, checksum refresh and workshop, line and
 * factory updates. Most mutating members return only a Task.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using Fentavan.Utility.Dto.Shared;
using Fentavan.SplitOrder.ItemDetailExtends;

namespace Fentavan.SplitOrder.OrderItemDetails
{
    public interface IOrderItemDetailAppService : IApplicationService
    {
        Task<PagedResultDto<OrderItemDetailDto>> GetOrderItemListAsync(GetOrderItemDetailsInput input);
        /// <summary>
        /// Keyed by a sales-order Guid, whereas most order-based members below take string order
        /// ids.
        /// </summary>
        Task<List<OrderItemDetailDto>> GetListBySalesOrderIdAsync(Guid salesOrderId);

        Task<PagedResultDto<OrderItemDetailWithNavigationPropertiesDto>> GetListAsync(GetOrderItemDetailsInput input);

        Task<OrderItemDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);
        /// <summary>
        /// Overloaded with GetOrderItemDetailsAsync(GetOrderItemDetailsByIds) below. Overload
        /// resolution picks by input type, and the two return different DTO types.
        /// </summary>
        Task<List<OrderItemDetailWithNavigationPropertiesDto>> GetOrderItemDetailsAsync(GetOrderItemDetailsInput input);

        Task<OrderItemDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetOrderItemLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<OrderItemDetailDto> CreateAsync(OrderItemDetailCreateDto input);

        Task<OrderItemDetailDto> UpdateAsync(Guid id, OrderItemDetailUpdateDto input);
        Task<List<OrderItemDetailDto>> GetOrderItemDetailsByOrderAsync(GetOrderItemDetailsByOrderInput detailsByOrderInput);

        Task<List<OrderItemDetailDto>> GetOrderItemDetailsAsync(GetOrderItemDetailsByIds getOrderItemDetailsByIds);
        Task<List<OrderItemDetailWithOrderPropertiesDto>> GetListOrderItemDetailWithOrderPropertiesAsync(GetOrderItemDetailWithOrderPropertiesInput input);
        /// <summary>
        /// This member and CreateCustomProductionSolutionAsync take the same
        /// OrderWithOrderItemDetailDto and both return only a Task.
        /// </summary>
        Task CreateProductionSolutionAsync(OrderWithOrderItemDetailDto orderWithOrderItemDetailDto);

        /// <summary>
        /// OrderIds is optional and defaults to null, so a call with no arguments compiles.
        /// GetAllOrderItemDetailsByOrderIdsAsync has the same parameter shape.
        /// </summary>
        Task<List<OrderItemDetailDto>> GetOrderItemDetailsByOrderIdsAsync(List<string> OrderIds=null);
        Task CreateProductionBatchByOrderIdsAsync(CreateProductionBatchByOrderDto createProductionBatchByOrder);
        Task<List<OrderItemDetailDto>> GetItemDetailsAsync(GetItemDetailsInput getItemDetailsInput);
        Task<List<OrderItemDetailWithPropertiesDto>> GetOrderItemDetailWithPropertiesAsync(GetOrderItemDetailWithOrderPropertiesInput orderItemDetailWithOrderPropertiesInput);
        Task AdjustmentOrderSolutionAsync(AdjustmentOrderSolutionInput adjustmentOrderSolutionInput);
        Task CreateCustomProductionSolutionAsync(OrderWithOrderItemDetailDto orderWithOrderItemDetailDto);
        Task<List<string>> GetNotSolutionItemDetailBarcodesAsync(GetItemDetailsInput getItemDetailsInput);
        Task<List<OrderItemDetailDto>> GetOrderItemMetalDetailsAsync(string orderId, string barcode);
        Task<List<OrderItemDetailDto>> GetAllOrderItemDetailsByOrderIdsAsync(List<string> OrderIds=null);

        /// <summary>
        /// Each pair couples a record Guid with its update DTO, a batch form of UpdateAsync. A
        /// List, unlike a dictionary, does not stop the same Guid appearing twice.
        /// </summary>
        Task UpdateManyAsync(List<KeyValuePair<Guid, OrderItemDetailUpdateDto>> inputs);

        /// <summary>
        /// updateIds defaults to null and needUpdateStandardPart to true, so a call with only
        /// orderId takes both defaults. Results are ItemDetailExtendDto from the ItemDetailExtends
        /// namespace.
        /// </summary>
        Task<List<ItemDetailExtendDto>> RefreshCheckSumAsync(string orderId, List<Guid> updateIds = null, bool needUpdateStandardPart = true);

        /// <summary>
        /// These three quote members are keyed by a string order id. dataIds is optional here and
        /// in the next member, and isDelete defaults to true.
        /// </summary>
        Task UpdateQuoteDeleteOrderItemDetailAsync(string orderId, List<Guid> dataIds=null,bool isDelete=true);
        Task<List<string>> GetQuoteOrderItemDetailSolutionConfigCodeAsync(string orderId,List<Guid> dataIds=null);
        /// <summary>
        /// solutionConfigCode is an optional string, the same type as the codes returned by
        /// GetQuoteOrderItemDetailSolutionConfigCodeAsync.
        /// </summary>
        Task<bool> GetQuoteIsAllDeleteOrderItemDetailAsync(string orderId,string solutionConfigCode=null);

        /// <summary>
        /// Each of these three updates takes its own input type and returns no data.
        /// </summary>
        Task UpdateWorkShopAsync(UpdateWorkShopInput updateWorkShopInput);
        Task UpdateProductionLineAsync(UpdateProductionLineInput updateProductionLineInput);
        Task UpdateOrderFactoryAsync(UpdateOrderFactoryInput updateOrderFactory);
        /// <summary>
        /// Create, update and delete all take CreateOrderItemDetailsInput. Create and update return
        /// DTO lists, while delete returns only a Task.
        /// </summary>
        Task<List<OrderItemDetailDto>> CreateOrderItemDetailAsync(CreateOrderItemDetailsInput input);
        Task<List< OrderItemDetailDto>> UpdateOrderItemDetailAsync(CreateOrderItemDetailsInput input);
        Task DeleteOrderItemDetailAsync(CreateOrderItemDetailsInput input);
        Task<List<OrderItemDetailDto>> GetOrderItemDetailsForCreateSolutionAllBatchAsync(GetItemDetailsInput getItemDetailsInput);
    }
}
