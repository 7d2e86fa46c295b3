namespace Fentavan.EngineeringOrder.EngineerProductionBatchCapacityStatistics
{
    /// <summary>
    /// A engineer production batch capacity statistic row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class EngineerProductionBatchCapacityStatisticWithNavigationPropertiesDto
    {
        public EngineerProductionBatchCapacityStatisticDto EngineerProductionBatchCapacityStatistic { get; set; }
    }
}
