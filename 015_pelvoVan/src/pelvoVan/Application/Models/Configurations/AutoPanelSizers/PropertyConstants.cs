namespace pelvoVan.Application.Models.Configurations.AutoPanelSizers
{
    /// <summary>
    /// Ids of the properties that have a localised value list.
    /// </summary>
    public static class PropertyConstants
    {
        public const string GrainMatchTrimOption = "GrainMatchTrimOption";
        public const string DownloadOptions = "DownloadOptions";
    }
}
