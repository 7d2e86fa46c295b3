namespace Fentavan.DataCutting.Application.Contracts
{
    /// <summary>
    /// The cut direction the optimisation is asked for: chosen by the optimiser, lengthwise
    /// (vertical) first, or crosswise (horizontal) first, as the cutting engine's orientations.
    /// </summary>
    public enum CutDirection
    {
        Auto,
        Vertical,
        Horizontal
    }
}
