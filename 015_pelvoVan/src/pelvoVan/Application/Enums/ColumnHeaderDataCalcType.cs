namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// How a calculated column is computed.
    /// </summary>
    public enum ColumnHeaderDataCalcType
    {
    }
}
