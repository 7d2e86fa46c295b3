namespace Fentavan.EngineeringOrder.ProofingOrderProductionSolutionOrders
{
    /// <summary>
    /// Create input of a proofing order production solution order.
    /// </summary>
    public class ProofingOrderProductionSolutionOrderCreateDto
    {
    }
}
