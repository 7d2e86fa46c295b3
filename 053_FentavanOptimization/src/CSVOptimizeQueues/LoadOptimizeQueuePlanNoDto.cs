/*
 * Describes one plan in a load request. Its fields mirror the queue input, but the address is
 * named IP instead of IpAddress.
 */
namespace Fentavan.Optimization.CSVOptimizeQueues
{
    public class LoadOptimizeQueuePlanNoDto
    {
        public string PlanNo { get; set; }
        public string IP { get; set; }
        public string ImportPartOptParams { get; set; }
        public string ImportPartSawParams { get; set; }
        public string CuttingRule { get; set; }
        public int Priority { get; set; }
    }
}
