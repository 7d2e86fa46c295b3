namespace Fentavan.EngineeringOrder.ProofingOrderProductionSolutionOrders
{
    /// <summary>
    /// Update production solution orders input.
    /// </summary>
    public class UpdateProductionSolutionOrdersInput
    {
    }
}
