namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailPartExtends
{
    /// <summary>
    /// Update input of a engineer production batch detail part extend.
    /// </summary>
    public class EngineerProductionBatchDetailPartExtendUpdateDto
    {
    }
}
