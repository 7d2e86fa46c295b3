namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailPartExtends
{
    /// <summary>
    /// Create input of a engineer production batch detail part extend.
    /// </summary>
    public class EngineerProductionBatchDetailPartExtendCreateDto
    {
    }
}
