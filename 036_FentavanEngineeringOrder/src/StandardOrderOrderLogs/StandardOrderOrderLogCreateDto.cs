namespace Fentavan.EngineeringOrder.StandardOrderOrderLogs
{
    /// <summary>
    /// Create input of a standard order order log.
    /// </summary>
    public class StandardOrderOrderLogCreateDto
    {
    }
}
