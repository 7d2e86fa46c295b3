namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Kind of a part shown in a cutting chart.
    /// </summary>
    public enum PartType
    {
    }
}
