namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetailPartExtends
{
    /// <summary>
    /// Update input of a engineer production solution detail part extend.
    /// </summary>
    public class EngineerProductionSolutionDetailPartExtendUpdateDto
    {
    }
}
