/*
 * Single asynchronous lookup of product inbound data for a sales order id, scoped by nullable
 * tenant.
 */
using System;
using System.Threading.Tasks;
using Fentavan.SalesOrder.SalesOrders.Etos;

namespace Fentavan.SalesOrder.SalesOrders
{
    public interface ISalesOrderProductInBoundFinder
    {
        Task<SalesOrderProductInBoundFinderEto> GetSalesOrderProductInBoundAsync(string salesorderId,
           Guid? tenantId);
    }
}
