namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetailParts
{
    /// <summary>
    /// A engineer production solution detail part row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class EngineerProductionSolutionDetailPartWithNavigationPropertiesDto
    {
        public EngineerProductionSolutionDetailPartDto EngineerProductionSolutionDetailPart { get; set; }
    }
}
