namespace Fentavan.EngineeringOrder.EngineerProductionBatchCapacityStatistics
{
    /// <summary>
    /// Create input of a engineer production batch capacity statistic.
    /// </summary>
    public class EngineerProductionBatchCapacityStatisticCreateDto
    {
    }
}
