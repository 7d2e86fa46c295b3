namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Kind of stock a board is.
    /// </summary>
    public enum BoardType
    {
        Board,
        Offcut,
        AutomaticOffcut
    }
}
