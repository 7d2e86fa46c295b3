namespace Fentavan.EngineeringOrder.StandardOrderOrderLogs
{
    /// <summary>
    /// Update input of a standard order order log.
    /// </summary>
    public class StandardOrderOrderLogUpdateDto
    {
    }
}
