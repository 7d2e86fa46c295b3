namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Trim of a grain-match template.
    /// </summary>
    public enum GrainMatchTrimOption
    {
    }
}
