namespace Fentavan.EngineeringOrder.EngineerProductionSolutionMaterialStatisticsses
{
    /// <summary>
    /// A engineer production solution material statisticss row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class EngineerProductionSolutionMaterialStatisticssWithNavigationPropertiesDto
    {
        public EngineerProductionSolutionMaterialStatisticssDto EngineerProductionSolutionMaterialStatisticss { get; set; }
    }
}
