namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Base units whose fields carry a RoundingFormatAttribute with their decimals.
    /// </summary>
    public enum BaseUnit
    {
    }
}
