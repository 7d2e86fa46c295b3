namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetails
{
    /// <summary>
    /// A engineer production solution detail row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class EngineerProductionSolutionDetailWithNavigationPropertiesDto
    {
        public EngineerProductionSolutionDetailDto EngineerProductionSolutionDetail { get; set; }
    }
}
