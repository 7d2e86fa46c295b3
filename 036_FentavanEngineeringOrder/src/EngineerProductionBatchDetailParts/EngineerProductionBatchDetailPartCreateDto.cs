namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailParts
{
    /// <summary>
    /// Create input of a engineer production batch detail part.
    /// </summary>
    public class EngineerProductionBatchDetailPartCreateDto
    {
    }
}
