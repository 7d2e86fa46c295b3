namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Severity of a dimension validation result.
    /// </summary>
    public enum ValidationResultType
    {
        Error,
        Warning
    }
}
