namespace Fentavan.EngineeringOrder.EngineerProductionSolutionCapacityStatistics
{
    /// <summary>
    /// A engineer production solution capacity statistic row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class EngineerProductionSolutionCapacityStatisticWithNavigationPropertiesDto
    {
        public EngineerProductionSolutionCapacityStatisticDto EngineerProductionSolutionCapacityStatistic { get; set; }
    }
}
