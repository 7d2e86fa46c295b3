namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetails
{
    /// <summary>
    /// Create input of a engineer production batch detail.
    /// </summary>
    public class EngineerProductionBatchDetailCreateDto
    {
    }
}
