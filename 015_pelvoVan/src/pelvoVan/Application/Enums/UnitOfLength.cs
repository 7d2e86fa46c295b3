namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// The length unit of a job: millimetres or inches.
    /// </summary>
    public enum UnitOfLength
    {
        mm,
        inch
    }
}
