namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Kind of a board record of the saw file.
    /// </summary>
    public enum BoardTypeDetail
    {
        MASTERBOARD,
        OFFCUT,
        STORAGESTACK
    }
}
