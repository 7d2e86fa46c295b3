namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Cutting direction of a block in the optimizer response.
    /// </summary>
    public enum Direction
    {
        length,
        width
    }
}
