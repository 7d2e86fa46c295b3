namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Order in which the saw file lists board and offcut patterns.
    /// </summary>
    public enum SortingOffcutPatternType
    {
        One,
        Two,
        Three,
        Four
    }
}
