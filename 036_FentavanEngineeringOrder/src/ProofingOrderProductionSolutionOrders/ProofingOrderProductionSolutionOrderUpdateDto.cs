namespace Fentavan.EngineeringOrder.ProofingOrderProductionSolutionOrders
{
    /// <summary>
    /// Update input of a proofing order production solution order.
    /// </summary>
    public class ProofingOrderProductionSolutionOrderUpdateDto
    {
    }
}
