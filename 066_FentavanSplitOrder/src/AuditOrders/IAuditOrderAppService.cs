using Fentavan.SplitOrder.Orders;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.AuditOrders
{
    /// <summary>
    /// Application service contract for order review: admitting orders, assignment, sending back
    /// and rejection, and splitting orders into cut-optimized packaging. Being an
    /// IApplicationService, ABP can expose each method as a remote endpoint, so changing a
    /// signature changes the public API.
    /// </summary>
    public interface IAuditOrderAppService : IApplicationService
    {

        /// <summary>
        /// 在接单事件，优化包装之前，执行接单完成前的事件。主要装啥板。
        /// </summary>
        /// <param name="orderId">Id</param>
        /// <returns></returns>
        Task ExecuteBeforeAdmitOrderCompleteEventAsync(string orderId);

        /// <summary>
        /// 批量接单
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task AuditOrderListAsync(BatchAuditOrderListInput input);
        /// <summary>
        /// 售后分配
        /// </summary>
        /// <returns></returns>
        Task AssignAsync(Guid[] ids, string name);
        /// <summary>
        /// 打回
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task PreviousAsync(Guid id);
        /// <summary>
        /// 驳回
        /// </summary>
        /// <param name="id"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<OrderDto> RejectAsync(Guid id, OrderUpdateDto input);
        /// <summary>
        /// 来源工单的驳回
        /// </summary>
        /// <param name="id"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<OrderDto> OrderHistoryRejectAsync(Guid id, OrderUpdateDto input);
        /// <summary>
        /// 将订单拆分并生成包装：切割优化，装配方案
        /// </summary>
        /// <param name="input">订单Dto</param>
        /// <returns></returns>
        Task OrderGeneratePackagingAsync(OrderDto input);
        /// <summary>
        /// 重新生成优化的切割包装
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        Task RegenerateOptimizedPackagingAsync(string orderId);
        /// <summary>
        /// 重新生成手动的切割包装
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        Task RegenerateManualPackagingAsync(string orderId, bool isAllManual = false);
        /// <summary>
        /// 订单池审核拒绝订单
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<OrderDto> OrderPoolRejectAsync(OrderPoolRejectOrderDto input);

        /// <summary>
        /// 获取切割优化列表数据
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task CIPackageOptimizationListAsync(CIPackageOptimizationListInput input);
        /// <summary>
        /// 修改订单状态
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task UpdateOrderAuditStatusAsync(OrderUpdateDto input);
        /// <summary>
        /// 获取订单审核导出JSON
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<string>> GetOrderAuditExportJSONAsync(BatchAuditOrderListInput input);

        /// <summary>
        /// 更新订单单独打托信息
        /// </summary>
        /// <param name="orderIds">订单标识</param>
        /// <param name="separatePallet">打托信息</param>
        /// <returns></returns>
        Task UpdateOrdersSeparatePalletAsync(List<string> orderIds, string separatePallet);
    }
}
