namespace Fentavan.EngineeringOrder.StandardOrderItemDetails
{
    /// <summary>
    /// Update input of a standard order item detail.
    /// </summary>
    public class StandardOrderItemDetailUpdateDto
    {
    }
}
