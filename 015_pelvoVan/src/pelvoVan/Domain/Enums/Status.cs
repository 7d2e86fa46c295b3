namespace pelvoVan.Domain.Enums
{
    /// <summary>
    /// On or off state of a saw function.
    /// </summary>
    public enum Status
    {
    }
}
