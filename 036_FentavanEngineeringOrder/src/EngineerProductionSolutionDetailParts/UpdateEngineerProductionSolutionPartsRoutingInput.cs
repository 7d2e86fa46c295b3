namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetailParts
{
    /// <summary>
    /// Update engineer production solution parts routing input.
    /// </summary>
    public class UpdateEngineerProductionSolutionPartsRoutingInput
    {
    }
}
