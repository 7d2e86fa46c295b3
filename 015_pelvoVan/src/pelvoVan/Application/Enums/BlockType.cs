namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Kind of a block in the optimizer response.
    /// </summary>
    public enum BlockType
    {
        head,
        main
    }
}
