namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetails
{
    /// <summary>
    /// Update input of a engineer production solution detail.
    /// </summary>
    public class EngineerProductionSolutionDetailUpdateDto
    {
    }
}
