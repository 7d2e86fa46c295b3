namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// How the book height of a material is set.
    /// </summary>
    public enum BookHeightMode
    {
        WarnIfExceeded
    }
}
