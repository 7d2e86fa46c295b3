namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailMetals
{
    /// <summary>
    /// Update input of a engineer production batch detail metal.
    /// </summary>
    public class EngineerProductionBatchDetailMetalUpdateDto
    {
    }
}
