/*
 * Lookup contract for sales orders used from other modules: it fetches sales orders by sales order
 * id or by order id, factory properties and factory data, dealer ids for a user or a sales order
 * number, and can update a quote status. Every call is asynchronous and returns an Eto type, a
 * flag, or ids.
 */
using Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders.Etos;
using Fentavan.Intergration.Domain.Shared.SplitOrders.Orders.Etos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Users;
using Fentavan.SalesOrder.SalesOrders.Etos;

namespace Fentavan.SalesOrder.SalesOrders
{
    public interface ISalesOrderFinder
    {
        Task<SalesOrderFinderEto> GetSalesOrderAsync(string salesOrderId);

        /// <summary>
        /// Overloaded below with (orderId, tenantId); here the second parameter is articleNo, so a
        /// two-argument call passing a tenant id binds to the other overload.
        /// </summary>
        Task<SalesOrderFinderEto> GetSalesOrderIdByOrderIdAsync(string orderId, string articleNo,
            Guid? tenantId, bool isImportComplete = false, bool haoYiChaiOutput = false);

        Task<bool> GetOrderPoolBySalesOrderIdAsync(Guid salesOrderId);
        Task<bool> UpdateSalesOrderQuoteStatusAsync(Guid salesOrderId,string salesOrderNo);

        Task<SalesOrderFactoryOrderPropertiesEto> GetFactoryOrderPropertiesEtoAsync(string salesOrderId, string orderId);

        Task<SalesOrderFinderEto> GetSalesOrderIdByOrderIdAsync(string orderId,
         Guid? tenantId);

        Task<SalesOrderFactoryFinderEto> GetSalesOrderFactoryAsync(string salesOrderId);
        /// <summary>
        /// 获取有权限的经销商ID
        /// </summary>
        /// <param name="currentUser"></param>
        /// <returns></returns>
        Task<SalesOrderDealerIdsFinderEto> GetSalesOrderDealerIdsAsync(ICurrentUser currentUser);
        /// <summary>
        /// 获取经销商ID
        /// </summary>
        /// <param name="salesOrderNo"></param>
        /// <returns></returns>
        Task<Guid?> GetSalesOrderDealerIdsAsync(string salesOrderNo);

        Task<SalesOrderFinderEto> GetDispatchAssignSalesOrderAsync(string salesOrderId);

    }
}
