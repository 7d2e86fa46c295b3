/*
 * Service contract for CRM customers. It covers two paged lists that share one filter input, CRUD
 * by Guid, selecting a design, closing and restarting a customer, and reading, adding and removing
 * the order types linked to a workflow.
 */
using Fentavan.SalesOrder.CRM.Customers.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.CRM.Customers
{
  public interface ICRMCustomerAppService : IApplicationService
  {
    Task<PagedResultDto<CRMCustomerDto>> GetListAsync(GetCRMCustomerInput input);
    /// <summary>
    /// Takes the same input and returns the same page type as GetListAsync, so a caller can switch
    /// between the two without changing types.
    /// </summary>
    Task<PagedResultDto<CRMCustomerDto>> GetCustomerOrderListAsync(GetCRMCustomerInput input);

    Task<CRMCustomerDto> GetAsync(Guid id);

    Task DeleteAsync(Guid id);

    Task<CRMCustomerDto> CreateAsync(CRMCustomerCreateDto input);

    Task<CRMCustomerDto> UpdateAsync(Guid id, CRMCustomerUpdateDto input);
    /// <summary>
    /// Both arguments are Guids: the customer id comes first and the design id second. Swapping
    /// them still compiles.
    /// </summary>
    Task SelectDesignAsync(Guid id,Guid designId);
    /// <summary>
    /// CloseAsync and RestartAsync take only the customer id and return no data.
    /// </summary>
    Task CloseAsync(Guid id);
    Task RestartAsync(Guid id);

    /// <summary>
    /// 根据工作流Id获取工艺类型
    /// </summary>
    /// <param name="workflowId"></param>
    /// <returns></returns>
    Task<List<Fentavan.SalesOrder.OrderTypes.OrderTypeDto>> GetOrderTypeWorkflowAsync(Guid workflowId);
    /// <summary>
    /// 增加工艺类型到工作流
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    Task UpdateOrderTypeWorkflowAsync(OrderTypeWorkflowUpdateInput input);

    /// <summary>
    /// 根据工作流 删除某工藝
    /// </summary>
    /// <param name="workflowId"></param>
    /// <param name="orderTypeId"></param>
    /// <returns></returns>
    Task OrderTypeWorkflowDeleteAsync(Guid workflowId, Guid orderTypeId);

    /// <summary>
    /// 根据工作流Id获取经销商包涵的工艺
    /// </summary>
    /// <param name="workflowId"></param>
    /// <returns></returns>
    Task<List<Fentavan.SalesOrder.OrderTypes.OrderTypeDto>> GetOrderTypeWorkflowsAsync(Guid workflowId, Guid dealerId);
  }
}
