namespace CommonLib
{
    /// <summary>
    /// Progress callback of a layout run, called about every 0.3 s; setting abort stops the run.
    /// </summary>
    public delegate void FentavanOnCalcState(ref bool abort);
}
