using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetails
{
    /// <summary>
    /// The orders whose proofing order item details the order pool lists.
    /// </summary>
    public class GetProofingOrderItemDetailsLiteInput
    {
        public List<string> orderid { get; set; }
    }
}
