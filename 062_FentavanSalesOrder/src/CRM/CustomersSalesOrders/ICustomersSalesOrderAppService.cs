/*
 * Declares two read-only log queries that share one filter input but return different DTO types,
 * one from the WorkflowLogs namespace and one defined for this module.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.SalesOrder.CRM.CustomersSalesOrders.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersSalesOrders
{
    public interface ICustomersSalesOrderAppService : IApplicationService
    {

        Task<List<WorkflowLogs.WorkflowLogDto>> GetListAsync(GetCustomersSalesOrderLogsInput input);
        Task<List<CustomerSalesOrderWorkflowLogDto>> GetSalesOrderWorkflosLogsAsync(GetCustomersSalesOrderLogsInput input);

    }
}
