/*
 * Contract for sales order reject handlers; deriving from ITransientDependency lets ABP register
 * each implementation with a transient lifetime by convention.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fentavan.SalesOrder.Activities.SalesOrders.OptionsProviders
{
    public interface ISalesOrderRejectEventProvider: Volo.Abp.DependencyInjection.ITransientDependency
    {
        string DisplayName { get; }

        string RejectEventType { get; }
        Task OnExecuteAsync(Guid id, string salesOrderId, string sourceId, string hander,List<Guid> orderIds);
    }
}
