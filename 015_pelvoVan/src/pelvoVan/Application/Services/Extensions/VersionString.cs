namespace pelvoVan.Application.Services.Extensions
{
    /// <summary>
    /// Names of the software versions that switch the KJL conversion's special rules on.
    /// </summary>
    public static class VersionString
    {
        public const string eVivo = nameof(eVivo);
    }
}
