namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetailMetals
{
    /// <summary>
    /// Update input of a engineer production solution detail metal.
    /// </summary>
    public class EngineerProductionSolutionDetailMetalUpdateDto
    {
    }
}
