namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Kind of saw a material configuration is for.
    /// </summary>
    public enum MachineType
    {
        PANEL_SAW,
        CutOff
    }
}
