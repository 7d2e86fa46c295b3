namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Severity of a validation error.
    /// </summary>
    public enum ErrorType
    {
        Error
    }
}
