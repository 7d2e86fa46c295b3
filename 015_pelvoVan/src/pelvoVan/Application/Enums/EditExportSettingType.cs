namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Kind of an export setting of a part.
    /// </summary>
    public enum EditExportSettingType
    {
    }
}
