namespace pelvoVan.Domain.Enums
{
    /// <summary>
    /// Where optimised cutting patterns place the offcut.
    /// </summary>
    public enum AutoWay
    {
    }
}
