/*
 * Declares the application-service contract for after-sales orders. It includes the usual paged
 * list, read, create, update and delete, plus targeted edits such as remarks and marks. Creation
 * from input returns a SalesOrderReturnOrderEto, a type from the sales-order module, and the
 * audit-complete and create-complete handlers are keyed by the after-sales order number string.
 */
using Fentavan.Shipment.AfterSalesOrderItemDetails;
using Fentavan.Shipment.AfterSalesOrderJudgments;
using Fentavan.SalesOrder.SalesOrders.Etos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Shipment.AfterSalesOrders
{
    public interface IAfterSalesOrdersAppService : IApplicationService
    {
        Task<PagedResultDto<AfterSalesOrderDto>> GetListAsync(GetAfterSalesOrdersInput input);

        Task<AfterSalesOrderDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<AfterSalesOrderDto> CreateAsync(AfterSalesOrderCreateDto input);

        Task<AfterSalesOrderDto> UpdateAsync(Guid id, AfterSalesOrderUpdateDto input);

        Task GenerateMarkAsync(Guid id);

        /// <summary>
        /// Changes the remark and addons strings of one order identified by Guid, leaving the rest
        /// of the order untouched.
        /// </summary>
        Task UpdateRemark(Guid id, string remark,string addons);

        /// <summary>
        /// Returns an event object type from the sales-order module rather than an after-sales DTO.
        /// </summary>
        Task<SalesOrderReturnOrderEto> CreateAfterOrderAsync(CreateAfterOrdersInput input);

        Task ExecuteBusinessAfterSalesOrderAuditCompleteEventAsync(string afterSalesOrderNo);

        /// <summary>
        /// Reuses AfterSalesOrderUpdateDto and an existing id, yet returns nothing.
        /// </summary>
        Task CreateWithJudmentAsync(Guid id, AfterSalesOrderUpdateDto input);

        Task ExecuteBusinessAfterSalesOrderCreateCompleteEventAsync(string afterSalesOrderNo);

        Task<PagedResultDto<AfterSalesOrderDto>> GetAfterSalesOrderListAsync(GetAfterSalesOrdersInput input);

        Task UpdateAfterOrderAsync(GetAfterSalesOrdersInput input);

        /// <summary>
        /// Looks up item detail DTOs by a string sales-order identifier.
        /// </summary>
        Task<List<AfterSalesOrderItemDetailDto>> GetAfterSalesOrderItemBySalesOrderId(string salesOrderId);
    }
}
