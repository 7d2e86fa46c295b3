namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Metric or imperial display of dimensions.
    /// </summary>
    public enum UnitSystem
    {
        Metric,
        Imperial
    }
}
