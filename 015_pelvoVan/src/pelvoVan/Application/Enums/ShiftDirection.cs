namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Sort order of the first stage of the optimizer request.
    /// </summary>
    public enum ShiftDirection
    {
        descending
    }
}
