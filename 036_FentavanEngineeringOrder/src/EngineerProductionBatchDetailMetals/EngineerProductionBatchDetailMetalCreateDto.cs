namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailMetals
{
    /// <summary>
    /// Create input of a engineer production batch detail metal.
    /// </summary>
    public class EngineerProductionBatchDetailMetalCreateDto
    {
    }
}
