namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// What a metric value stands for when it is converted to imperial.
    /// </summary>
    public enum ConversionType
    {
        Length,
        Area,
        Speed,
        AreaInches
    }
}
