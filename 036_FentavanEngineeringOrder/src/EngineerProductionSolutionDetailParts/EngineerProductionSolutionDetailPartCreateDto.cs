namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetailParts
{
    /// <summary>
    /// Create input of a engineer production solution detail part.
    /// </summary>
    public class EngineerProductionSolutionDetailPartCreateDto
    {
    }
}
