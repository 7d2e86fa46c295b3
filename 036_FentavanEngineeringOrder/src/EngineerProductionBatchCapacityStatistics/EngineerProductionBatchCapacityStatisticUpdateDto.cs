namespace Fentavan.EngineeringOrder.EngineerProductionBatchCapacityStatistics
{
    /// <summary>
    /// Update input of a engineer production batch capacity statistic.
    /// </summary>
    public class EngineerProductionBatchCapacityStatisticUpdateDto
    {
    }
}
