namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Size of an image.
    /// </summary>
    public enum ImageSize
    {
    }
}
