using Fentavan.StandardOrder.APSOrderResults;

namespace Fentavan.StandardOrder.EngineerOrders
{
    /// <summary>
    /// Input for creating the production solution of an engineer order from its scheduling
    /// result; RoutingSplit is the separator of the order's routing steps.
    /// </summary>
    public class CreateProductionSolutionInput
    {
        public string OrderId { get; set; }
        public string RoutingSplit { get; set; }
        public CreateAPSResultForOrderResult createAPSResultForOrderResult { get; set; }
    }
}
