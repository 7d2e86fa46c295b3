namespace pelvoVan.Domain.Enums
{
    /// <summary>
    /// Where a saw drops its waste.
    /// </summary>
    public enum Position
    {
    }
}
