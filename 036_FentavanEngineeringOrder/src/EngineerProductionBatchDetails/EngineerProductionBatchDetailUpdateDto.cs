namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetails
{
    /// <summary>
    /// Update input of a engineer production batch detail.
    /// </summary>
    public class EngineerProductionBatchDetailUpdateDto
    {
    }
}
