namespace Fentavan.EngineeringOrder.StandardOrders
{
    /// <summary>
    /// Create input of a standard order.
    /// </summary>
    public class StandardOrderCreateDto
    {
    }
}
