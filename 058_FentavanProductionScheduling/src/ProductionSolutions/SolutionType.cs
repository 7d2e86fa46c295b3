namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    /// <summary>
    /// Kind of a production solution or batch: board parts or metal parts.
    /// </summary>
    public enum SolutionType
    {
        BoardSolution = 0,
        MetalSolution = 1
    }
}
