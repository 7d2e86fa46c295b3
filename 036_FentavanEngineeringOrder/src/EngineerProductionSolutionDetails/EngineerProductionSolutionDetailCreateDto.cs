namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetails
{
    /// <summary>
    /// Create input of a engineer production solution detail.
    /// </summary>
    public class EngineerProductionSolutionDetailCreateDto
    {
    }
}
