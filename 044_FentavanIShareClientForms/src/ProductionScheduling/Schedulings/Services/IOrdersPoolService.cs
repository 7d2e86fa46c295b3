/*
 * Contract for the order pool: loading pool view models and pool data from production solution or
 * order inputs, then expanding those orders into item detail view models.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.ProductionSolutionOrders;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services
{
    /// <summary>
    /// 订单池服务
    /// </summary>
    public interface IOrdersPoolService : ITransientDependency
    {
        /// <summary>
        /// 获取订单池显示文档
        /// </summary>
        /// <param name="getProductionSolutionOrdersInput"></param>
        /// <returns>订单池ViewModel</returns>
        Task<List<OrderPoolViewModel>> GetOrderPoolViewModelsForCreateSolutionWithBatchAsync(GetProductionSolutionOrdersInput getProductionSolutionOrdersInput);

        /// <summary>
        /// Takes the same input as the solution-with-batch view model method but returns an
        /// OrdersPoolData object instead of a list.
        /// </summary>
        Task<OrdersPoolData> GetOrdersPoolListAsync(GetProductionSolutionOrdersInput getProductionSolutionOrdersInput);

        Task<List<OrderPoolViewModel>> GetOrderPoolViewModelsAsync(GetOrderWithOrderExtendPropertiesInput getOrderWithOrderExtendPropertiesInput);

        /// <summary>
        /// 根据订单池文档生成订单池明细文档
        /// </summary>
        /// <param name="getItemDetailsInput"></param>
        /// <param name="orderPoolViewModels"></param>
        /// <returns></returns>
        Task<List<OrderPoolItemDetailViewModel>> GetItemDetailsAsync(GetItemDetailsInput getItemDetailsInput = null,
            List<OrderPoolViewModel> orderPoolViewModels = null);

        /// <summary>
        /// Unlike GetItemDetailsAsync, the input here has no default and must be given; only the
        /// order pool list may be omitted, and it is then null.
        /// </summary>
        Task<List<OrderPoolItemDetailViewModel>> GetOrderItemDetailsForCreateSolutionAllBatchAsync(GetItemDetailsInput getItemDetailsInput, List<OrderPoolViewModel> orderPoolViewModels = null);
    }
}
