namespace Fentavan.EngineeringOrder.ProofingOrderItemDetails
{
    /// <summary>
    /// Engineer adjustment order solution input.
    /// </summary>
    public class EngineerAdjustmentOrderSolutionInput
    {
    }
}
