/*
 * Declares the order application service contract. It offers create, read, update and delete on
 * orders keyed by Guid, paged and filtered queries, and a larger set of order workflow operations
 * that mostly take string order identifiers. Every member returns a Task, so callers must await
 * each call. Because the interface extends IApplicationService, ABP registers its implementations
 * in dependency injection by convention. Read methods return DTOs or PagedResultDto wrappers,
 * which carry a total count and one page of items. Import, reduction, after-sales, template and
 * material calculation operations mostly return no value, so their effect shows up only through
 * later queries.
 */
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderStatuses;
using Fentavan.SplitOrder.ProductionSolutionOrders;
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.SplitOrder.ImportOrderLogs;
using Fentavan.SplitOrder.MaterialCalculationQueues;

namespace Fentavan.SplitOrder.Orders
{
    public interface IOrderAppService : IApplicationService
    {
        /// <summary>
        /// Takes no arguments, so the Guids it returns can only be chosen from state outside the
        /// call. The elements are nullable Guid, so callers must cope with null entries.
        /// </summary>
        Task<List<Guid?>> GetFactoryUsersByUserAsync();

        Task SynchronizationOrderAsync(SynchronizationOrderInput synchronizationOrderInput);

        Task<OrderWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        /// <summary>
        /// Unlike GetOrderStatusListAsync, this takes no filter input, so the caller cannot narrow
        /// what it returns.
        /// </summary>
        Task<List<OrderWithNavigationPropertiesDto>> GetOrderStatusAsync();
        Task<OrderDto> GetAsync(Guid id);

        Task<PagedResultDto<OrderDto>> GetListAsync(GetOrdersInput input);

        Task<PagedResultDto<LookupDto<Guid?>>> GetFactoryLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<OrderDto> CreateAsync(OrderCreateDto input);

        Task<OrderDto> UpdateAsync(Guid id, OrderUpdateDto input);
        /// <summary>
        /// Reports the import outcome as an ImportOrderLogStatus value instead of returning the
        /// imported orders.
        /// </summary>
        Task<ImportOrderLogStatus> ImportOrderListAsync(ImportOrderDto importOrderDto);

        /// <summary>
        /// orderids is optional, and omitting it passes null. GetBySalesOrderNoToListOrderAsync
        /// follows the same pattern with a list of sales order numbers.
        /// </summary>
        Task<List<OrderDto>> GetListOrderAsync(List<string> orderids = null);
        Task<PagedResultDto<OrderWithCreateBatchPropertiesDto>> GetOrderWithCreateBatchPropertiesAsync(GetOrderWithCreateBatchPropertiesInput input);
        Task<PagedResultDto<OrderKanBanDto>> GetOrderKanBansAsync(GetOrdersInput getOrdersInput);
        Task<PagedResultDto<OrderStatusTraceDto>> GetOrderStatusTraceAsync(GetOrdersInput getOrdersInput);
        Task<OrderForSolutionDto> GetOrderForSolutionAsync(GetOrderForSolutionInput getOrderForSolutionInput);
        Task<List<OrderWithNavigationPropertiesDto>> GetOrderStatusListAsync(GetOrderStatusesInput input);
        Task<List<OrderWithOrderExtendPropertiesDto>> GetOrderWithOrderExtendPropertiesAsync(GetOrderWithOrderExtendPropertiesInput getOrderWithOrderExtendPropertiesInput);
        Task<List<OrderItemDetailDto>> GetOrderItemDetailForPAAsync(string auditOrderId);
        Task<List<OrderItemDetailDto>> GetOrderItemDetailForRoutingAsync(string auditOrderId);
        /// <summary>
        /// From here on, methods identify orders by string ids or order numbers, not by the Guid
        /// keys used by GetAsync, UpdateAsync and DeleteAsync.
        /// </summary>
        Task BatchDelOrdersAsync(string[] orderIds);
        Task<PagedResultDto<OrderDto>> GetOrdersForAfterSalesListAsync(GetOrdersForAfterSalesInput input);
        Task<string> GetOrderAllInfoAsync(string orderid);
        Task ReductionOrderAndTransformAsync(OrderBackupCreateDto orderBackupCreateDto);
        Task ReductionOrderAsync(ImportOrderDto importOrderDto);
        Task ImportJsonAsync(string orderId);
        Task SyncUpdateOrderStatusAsync(string orderNo);
        Task<List<OrderDto>> GetBySalesOrderNoToListOrderAsync(List<string> salesOrderNo = null);
        Task CreateAfterOrderAsync(AfterOrderInput input);
        Task DeleteAfterOrderAsync(List<string> orderIds);
        Task CopyOrderAndChangeToRemedyAsync(CopyOrderDto dto);
        Task<List<OrderDto>> GetBySalesOrderNoToListOrdersRejectQuoteStatusAsync(string salesOrderNo = null);
        Task<PagedResultDto<OrderWithNavigationPropertiesDto>> GetQuoteAuditListOrderAsync(GetQuoteAuditListOrderInput input);
        Task ExecuteBusinessImportExcelOrderEventAsync(string orderId);
        Task MatchTemplateAsync(string orderId);
        /// <summary>
        /// Returns a CreateMaterialCalculationQueueDto, a creation DTO rather than a computed
        /// result. DealCalculationOrdersMaterialResultAsync takes its own result input and returns
        /// nothing.
        /// </summary>
        Task<CreateMaterialCalculationQueueDto> CalculationOrdersMaterialComparisonBaseMaterielAsync(CalculationOrdersMaterialComparisonBaseMaterielAsyncInput materialComparisonBaseMaterielAsyncInput);
        Task DealCalculationOrdersMaterialResultAsync(DealCalculationOrdersMaterialResultInput dealCalculationOrdersMaterialResultInput);
        Task<List<OrderWithOrderStatusExtendPropertiesDto>> GetMaterialCalculationOrdersAsync(GetMaterialCalculationOrdersInput getMaterialCalculationOrdersInput);
        Task PreOccupancyCalculationAsync(GetPreOccupancyCalculationInput getPreOccupancyCalculationInput);
        Task CreateItemDetailCamAsync(GetOrderItemDetailMachineCamInput input);
        Task ImportCompletedRoutingAsync(string orderId);

    }
}
