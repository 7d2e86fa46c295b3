namespace Fentavan.EngineeringOrder.EngineerProductionSolutionMaterialStatisticsses
{
    /// <summary>
    /// Update input of a engineer production solution material statisticss.
    /// </summary>
    public class EngineerProductionSolutionMaterialStatisticssUpdateDto
    {
    }
}
