using Fentavan.ProductionScheduling.OptimizeQueues;
using System;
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

    /// <summary>优化队列: a queue entry of the optimisation queue screen (the columns its grid shows, the id and the
    /// IP address its Stop frees the setting of).</summary>
    public class OptimizeQueueViewModel
    {
        public Guid Id { get; set; }
        public string PlanNo { get; set; }
        public string Wono { get; set; }
        public DateTime? UpdateTime { get; set; }
        public string IpAddress { get; set; }
        public string ImportPartOptParams { get; set; }
        public string ImportPartSawParams { get; set; }
        public string ImportSourceFileName { get; set; }
        public int? ImportSourceFileRows { get; set; }
        public string ImportTargetFileName { get; set; }
        public int? ImportTargetFileRows { get; set; }
        public OptimizeStatus OptimizeStatus { get; set; }
        public string OptimizationKind { get; set; }
    }
}
