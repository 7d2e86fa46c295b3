using Fentavan.EngineeringOrder.ProofingOrderExtends;
using Fentavan.EngineeringOrder.ProofingOrderProductionSolutionOrders;

namespace Fentavan.EngineeringOrder.ProofingOrders
{
    /// <summary>
    /// A proofing order in the order pool with its extension and production solution order.
    /// </summary>
    public class ProofingOrderWithOrderPoolDto
    {
        public ProofingOrderDto ProofingOrder { get; set; }
        public ProofingOrderExtendDto ProofingOrderExtend { get; set; }
        public ProofingOrderProductionSolutionOrderDto ProofingOrderProductionSolutionOrder { get; set; }
    }
}
