namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Icon shown in a column.
    /// </summary>
    public enum IconType
    {
    }
}
