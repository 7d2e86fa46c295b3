/*
 * Material kinds in solution statistics: Board is 0 and Edge is 1.
 */
namespace Fentavan.EngineeringOrder.EngineerProductionSolutionMaterialStatisticsses
{
    public enum EngineerMaterialType
    {
        Board,
        Edge
    }
}
