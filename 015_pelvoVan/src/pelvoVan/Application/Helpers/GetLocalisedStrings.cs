namespace pelvoVan.Application.Helpers
{
    /// <summary>
    /// Localised texts by their number; a number whose text is missing gives the number itself.
    /// </summary>
    public static class GetLocalisedStrings
    {
        public static string GetText_SKBR(string id)
        {
            return Resources.ResourceManager.GetString(id) ?? id;
        }
    }
}
