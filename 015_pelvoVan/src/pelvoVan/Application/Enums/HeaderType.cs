namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Kind of a column header.
    /// </summary>
    public enum HeaderType
    {
    }
}
