using Fentavan.EngineeringOrder.ProofingOrderExtends;
using Fentavan.EngineeringOrder.ProofingOrders;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetails
{
    /// <summary>
    /// A proofing order item detail with its order and the order's extension, as the order pool reads them.
    /// </summary>
    public class ProofingOrderItemDetailWithOrderProperteisDto
    {
        public ProofingOrderItemDetailDto ProofingOrderItemDetail { get; set; }
        public ProofingOrderDto ProofingOrder { get; set; }
        public ProofingOrderExtendDto ProofingOrderExtend { get; set; }
    }
}
