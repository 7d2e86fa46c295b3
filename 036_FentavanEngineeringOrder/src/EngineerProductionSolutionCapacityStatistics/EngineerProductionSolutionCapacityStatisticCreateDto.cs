namespace Fentavan.EngineeringOrder.EngineerProductionSolutionCapacityStatistics
{
    /// <summary>
    /// Create input of a engineer production solution capacity statistic.
    /// </summary>
    public class EngineerProductionSolutionCapacityStatisticCreateDto
    {
    }
}
