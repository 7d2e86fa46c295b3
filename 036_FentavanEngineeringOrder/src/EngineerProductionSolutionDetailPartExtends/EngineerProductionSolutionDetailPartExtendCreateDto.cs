namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetailPartExtends
{
    /// <summary>
    /// Create input of a engineer production solution detail part extend.
    /// </summary>
    public class EngineerProductionSolutionDetailPartExtendCreateDto
    {
    }
}
