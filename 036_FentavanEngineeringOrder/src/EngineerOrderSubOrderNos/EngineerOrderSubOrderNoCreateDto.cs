namespace Fentavan.EngineeringOrder.EngineerOrderSubOrderNos
{
    /// <summary>
    /// Create input of a engineer order sub order no.
    /// </summary>
    public class EngineerOrderSubOrderNoCreateDto
    {
    }
}
