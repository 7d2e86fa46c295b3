namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Kind of a partial score.
    /// </summary>
    public enum PartialScoreType
    {
    }
}
