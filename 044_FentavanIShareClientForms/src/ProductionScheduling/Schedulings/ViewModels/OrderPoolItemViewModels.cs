namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels
{
    // The order pool's rows that the mapper profile maps the split order's DTOs to, beside
    // AssemblyViewModel and EdgeViewModel; no screen of the first commit reads their members.

    /// <summary>订单项</summary>
    public class OrderItemViewModel
    {
    }

    /// <summary>订单项封边</summary>
    public class ItemDetailEdgeViewModel
    {
    }

    /// <summary>订单</summary>
    public class OrderViewModels
    {
    }

    /// <summary>优化队列: a queue entry of the optimisation queue screen.</summary>
    public class OptimizeQueueViewModel
    {
    }
}
