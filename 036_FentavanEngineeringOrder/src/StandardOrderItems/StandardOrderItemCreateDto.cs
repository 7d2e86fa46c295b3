namespace Fentavan.EngineeringOrder.StandardOrderItems
{
    /// <summary>
    /// Create input of a standard order item.
    /// </summary>
    public class StandardOrderItemCreateDto
    {
    }
}
