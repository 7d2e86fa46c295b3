namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Grain of a sheet or part in the optimizer request (false: no grain).
    /// </summary>
    public enum Grain
    {
        @false,
        length,
        width
    }
}
