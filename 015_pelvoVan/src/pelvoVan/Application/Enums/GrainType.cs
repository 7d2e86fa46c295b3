namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Grain direction of a board or part; Length and Width are the same values as the GrainAlong names.
    /// </summary>
    public enum GrainType
    {
        NoGrain,
        GrainAlongLength,
        GrainAlongWidth,
        Alternating,
        Length = GrainAlongLength,
        Width = GrainAlongWidth
    }
}
