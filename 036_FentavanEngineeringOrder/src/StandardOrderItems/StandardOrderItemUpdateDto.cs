namespace Fentavan.EngineeringOrder.StandardOrderItems
{
    /// <summary>
    /// Update input of a standard order item.
    /// </summary>
    public class StandardOrderItemUpdateDto
    {
    }
}
