namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Side of the sheet that a trim of the optimizer request is cut on.
    /// </summary>
    public enum TrimPosition
    {
        front,
        back,
        both
    }
}
