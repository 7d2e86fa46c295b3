namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Ids of a part's information fields.
    /// </summary>
    public enum InfoFieldId
    {
        SawReportModel = 1
    }
}
