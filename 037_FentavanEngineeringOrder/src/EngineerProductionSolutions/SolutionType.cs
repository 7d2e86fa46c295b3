/*
 * Solution kinds: Production is 0 and Picking, the material preparation kind, is 1.
 */
namespace Fentavan.EngineeringOrder.EngineerProductionSolutions
{
    public enum SolutionType
    {
        Production,//生产
        Picking//备料
    }
}
