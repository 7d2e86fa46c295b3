namespace pelvoVan.Application.Services.Extensions
{
    /// <summary>
    /// The KJL converter's shared values: a string table whose texts are not in the first commit and
    /// are not recovered here, so reading an entry throws and the KJL conversion stops.
    /// </summary>
    public static class SharedValue
    {
        public static string Id => throw new System.NotSupportedException("Hidden string 'SharedValue.Id' of the order converter is not in the first commit.");
    }
}
