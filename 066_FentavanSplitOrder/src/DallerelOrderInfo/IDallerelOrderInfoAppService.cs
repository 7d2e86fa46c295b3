using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace Fentavan.SplitOrder.DallerelOrderInfo
{
    /// <summary>
    /// Order info and optimization queue service: table setup, per-order lookup, queue listing,
    /// busy handlers and WCC station info keyed by sales order id.
    /// </summary>
    public interface IDallerelOrderInfoAppService : IApplicationService 
    {

        /// <summary>
        /// Sets up the backing table; the name suggests it should run before the query and update
        /// methods are used.
        /// </summary>
        Task InitTableAsync();


        Task<DallerelOrderInfoDto> QueryItemAsync(string orderId);

        /// <summary>
        /// Returns the queue items with no filter or paging, so the whole queue comes back in one
        /// list.
        /// </summary>
        Task<List<DallerelOdQueueItemDto>> QueryQueueAsync();

        /// <summary>
        /// 当前优化忙碌中的处理人
        /// </summary>
        /// <returns></returns>
        Task<List<string>> QueryBusyHandlerAsync();

        /// <summary>
        /// 执行完毕
        /// </summary>
        /// <param name="id">排队表ID</param>
        /// <returns></returns>
        Task UpdateFinishTimeAsync(Guid? id);
        /// <summary>
        /// 通过销售单唯一标识查询工站信息
        /// </summary>
        /// <param name="salesOrderId">销售单唯一标识</param>
        /// <returns></returns>
        Task<string> QueryWCCStationInfoAsync(string salesOrderId);
        /// <summary>
        /// 通过销售单唯一标识更新WCC的工作站信息
        /// </summary>
        /// <param name="salesOrderId">销售单唯一标识</param>
        /// <param name="wccStationInfo">工作站信息</param>
        /// <returns></returns>
        Task UpdateWCCStationInfoAsync(string salesOrderId, string wccStationInfo);
    }
}
