namespace Fentavan.SplitOrder.ProductionSolutionConfigs
{
    /// <summary>
    /// Kind of the solutions a plan configuration creates: production (0) or picking (1), as in the
    /// production-scheduling solutions. Captions: "SplitOrder::Enum:SolutionType:" + member name.
    /// </summary>
    public enum SolutionType
    {
        Production = 0,
        Picking = 1
    }
}
