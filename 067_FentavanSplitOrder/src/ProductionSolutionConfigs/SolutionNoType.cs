namespace Fentavan.SplitOrder.ProductionSolutionConfigs
{
    /// <summary>
    /// Solution number of a plan configuration: none (0, all) or 1 to 10, the values the
    /// configuration screen offers. Captions: "SplitOrder::Enum:SolutionNoType:" + member name.
    /// </summary>
    public enum SolutionNoType
    {
        None = 0,
        SolutionNo1 = 1,
        SolutionNo2 = 2,
        SolutionNo3 = 3,
        SolutionNo4 = 4,
        SolutionNo5 = 5,
        SolutionNo6 = 6,
        SolutionNo7 = 7,
        SolutionNo8 = 8,
        SolutionNo9 = 9,
        SolutionNo10 = 10
    }
}
