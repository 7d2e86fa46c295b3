namespace pelvoVan.Application.Models.Configurations.AutoPanelSizers
{
    /// <summary>
    /// Ids of the machine parameters that have a label list.
    /// </summary>
    public static class MachineParameterConstants
    {
        public const string ManualCuttings = "ManualCuttings";
        public const string RouterToolTypes = "RouterToolTypes";
        public const string ManualOffcutPercentage = "ManualOffcutPercentage";
        public const string AutomaticOffcutPercentage = "AutomaticOffcutPercentage";
    }
}
