namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetailParts
{
    /// <summary>
    /// Update input of a engineer production solution detail part.
    /// </summary>
    public class EngineerProductionSolutionDetailPartUpdateDto
    {
    }
}
