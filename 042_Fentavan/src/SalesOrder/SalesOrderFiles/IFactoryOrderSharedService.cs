/*
 * One asynchronous count query keyed by sales order number; ITransientDependency makes ABP
 * register implementations with transient lifetime.
 */
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.SalesOrder.SalesOrderFiles
{
    public interface IFactoryOrderSharedService : ITransientDependency
    {
        /// <summary>
        /// 根据销售订单编号获取还未结束的订单数量
        /// </summary>
        /// <param name="salesOrderNo">销售订单编号</param>
        /// <returns></returns>
        Task<int> GetNotCloseOrderCount(string salesOrderNo);
    }
}
