namespace Utility.BLLAlgorithm
{
    /// <summary>
    /// Common base of the algorithm facades (BLLCutLineManager, BLLPartCutLineManager,
    /// BLLNoPartContour): each builds a fresh manager per call, so the base holds no state.
    /// </summary>
    public abstract class BllAlgorithm
    {
    }
}
