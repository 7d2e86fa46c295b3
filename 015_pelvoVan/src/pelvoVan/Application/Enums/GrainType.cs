namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Grain direction of a board or part.
    /// </summary>
    public enum GrainType
    {
        NoGrain,
        GrainAlongLength,
        GrainAlongWidth,
        Alternating
    }
}
