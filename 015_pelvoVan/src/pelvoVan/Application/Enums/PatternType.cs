namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Stock a cutting pattern of the saw file is cut from.
    /// </summary>
    public enum PatternType
    {
        UseBoard,
        UseStackBoard,
        UseStackOffcut
    }
}
