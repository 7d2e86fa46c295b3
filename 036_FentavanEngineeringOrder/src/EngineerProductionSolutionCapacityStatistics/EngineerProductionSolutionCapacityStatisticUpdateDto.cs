namespace Fentavan.EngineeringOrder.EngineerProductionSolutionCapacityStatistics
{
    /// <summary>
    /// Update input of a engineer production solution capacity statistic.
    /// </summary>
    public class EngineerProductionSolutionCapacityStatisticUpdateDto
    {
    }
}
