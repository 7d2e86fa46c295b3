namespace Fentavan.EngineeringOrder.StandardOrderItemDetailMachineCams
{
    /// <summary>
    /// Create input of a standard order item detail machine cam.
    /// </summary>
    public class StandardOrderItemDetailMachineCamCreateDto
    {
    }
}
