namespace pelvoVan.Domain.Enums
{
    /// <summary>
    /// How a saw collects strips.
    /// </summary>
    public enum Pattern
    {
    }
}
