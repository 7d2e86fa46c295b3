namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetailMetals
{
    /// <summary>
    /// A engineer production solution detail metal row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class EngineerProductionSolutionDetailMetalWithNavigationPropertiesDto
    {
        public EngineerProductionSolutionDetailMetalDto EngineerProductionSolutionDetailMetal { get; set; }
    }
}
