namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// The length unit of a job: millimetres or inches; the long names are the same values.
    /// </summary>
    public enum UnitOfLength
    {
        mm,
        inch,
        Millimeter = mm,
        Millimetre = mm,
        Imperial = inch
    }
}
