namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailParts
{
    /// <summary>
    /// Update input of a engineer production batch detail part.
    /// </summary>
    public class EngineerProductionBatchDetailPartUpdateDto
    {
    }
}
