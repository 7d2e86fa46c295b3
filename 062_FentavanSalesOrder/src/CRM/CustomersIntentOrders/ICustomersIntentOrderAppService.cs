/*
 * Declares the contract for intent orders. The paged list and the single fetch both return
 * navigation-property DTOs. Create, the three customer place-order variants, NextAsync and
 * OrderSubmitSalesOrderAsync take input and return nothing, so callers must read back through
 * GetAsync or GetListAsync to see their effect.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.SalesOrder.CRM.CustomersIntentOrders;
using Fentavan.SalesOrder.CRM.CustomersIntentOrders.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersIntentOrders
{
    public interface ICustomersIntentOrderAppService : IApplicationService
    {
        Task DeleteAsync(Guid id);

        Task<CustomersIntentOrderWithNavigationPropertiesDto> GetAsync(Guid id);

        Task NextAsync(Guid id);

        Task CreateAsync(CustomersIntentOrderCreateDto input);

        Task CustomerPlaceOrderAsync(CustomerPlaceOrderCreateDto input);

        Task CustomerPlaceOrderInContractAsync(CustomerPlaceOrderInContractCreateDto input);

        Task CustomerPlaceOrderInAfterOrderAsync(CustomerPlaceOrderInAfterOrderCreateDto input);

        Task<PagedResultDto<CustomersIntentOrderWithNavigationPropertiesDto>> GetListAsync(GetCustomersIntentOrderInput input);
        Task OrderSubmitSalesOrderAsync(Guid id);
        /// <summary>
        /// Returns the workflow log entries for the intent-order id as a plain List, not a paged
        /// result.
        /// </summary>
        Task<List<IntentOrderWorkflowLogDto>> GetWorkflowLogs(Guid id);
    }
}
