using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SalesOrders
{
    /// <summary>
    /// Sales order service: queries, CRUD, pricing, remote config checks, reassignment and dealer
    /// changes.
    /// </summary>
    public partial interface ISalesOrderAppService : IApplicationService
    {
        /// <summary>
        /// Looks orders up by sales order number with the same input as GetListAsync.
        /// </summary>
        Task<PagedResultDto<SalesOrderDto>> GetListBySalesOrderNoAsync(GetSalesOrdersInput input);

        /// <summary>
        /// Navigation lookup keyed by the order number string instead of the Guid.
        /// </summary>
        Task<SalesOrderWithNavigationPropertiesDto> GetWithNavigationPropertiesByNoAsync(string noID);

        Task<SalesOrderOutputDto> GetOutputAsync(Guid id);

        /// <summary>
        /// Takes no input and returns sales order rates.
        /// </summary>
        Task<List<SalesOrderRateDto>> GetSalesOrderRate();

        /// <summary>
        /// 前台更改订单价格
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task UpdateOrderPriceAsync(Guid id);

        /// <summary>
        /// 验证关联的远程配置是否有效
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<SalesOrderRemoteDataConfigCheckDto> CheckRemoteDataConfigAsync(Guid id);

        /// <summary>
        /// 计算订单价格
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task CalculationAsync(Guid id);

        /// <summary>
        /// 结束计价，更新标记
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task OverAsync(Guid id);

        /// <summary>
        /// 开启计价，更新标记
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task BeginAsync(Guid id);

        /// <summary>
        /// 插入灵动任务id关联到远程订单表
        /// </summary>
        /// <param name="id"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        Task InsertDefNoAsync(Guid id, SalesOrderDefNoDto input);

        /// <summary>
        /// Returns the latest process with its form for one order under one workflow definition.
        /// </summary>
        Task<string> GetLatestProcessWithForm(Guid salesOrderId, Guid workflowDefinitionId);
        /// <summary>
        /// 重分配订单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task SalesOrderReAllocationAsync(ReAllocationInput input);

        /// <summary>
        /// 变更整单代理商
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task SalesOrderDealerChangeOrderAsync(DealerChangeOrderInput input);

        /// <summary>
        /// 变更父子结构代理商
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task SalesOrderDealerChangeOrderMultiAsync(DealerChangeOrderMultiInput input);
        /// <summary>
        /// Saves the order memo or remark.
        /// </summary>
        Task SaveRemark(SalesOrderMemoInput input);
    }
}
