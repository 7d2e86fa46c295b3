namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Where the optimizer may leave offcuts.
    /// </summary>
    public enum AllowRest
    {
        any,
        Forbid
    }
}
