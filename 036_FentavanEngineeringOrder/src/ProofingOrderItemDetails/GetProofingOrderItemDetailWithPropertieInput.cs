using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetails
{
    /// <summary>
    /// Query of proofing order item details with their orders for the order pool: one order, or the
    /// given orders, of a solution configuration, with or without a production solution.
    /// </summary>
    public class GetProofingOrderItemDetailWithPropertieInput
    {
        public string OrderId { get; set; }
        public List<string> OrderIds { get; set; }
        public string SolutionConfigCode { get; set; }
        public bool? IsCreateProductionSolution { get; set; }
    }
}
