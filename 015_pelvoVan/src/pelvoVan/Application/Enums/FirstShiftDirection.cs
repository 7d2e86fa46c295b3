namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Direction of the first cut of the optimizer request.
    /// </summary>
    public enum FirstShiftDirection
    {
        keep,
        width,
        FindBestConfiguration
    }
}
