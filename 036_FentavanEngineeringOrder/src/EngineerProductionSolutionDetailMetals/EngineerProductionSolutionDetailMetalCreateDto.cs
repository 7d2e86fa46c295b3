namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetailMetals
{
    /// <summary>
    /// Create input of a engineer production solution detail metal.
    /// </summary>
    public class EngineerProductionSolutionDetailMetalCreateDto
    {
    }
}
