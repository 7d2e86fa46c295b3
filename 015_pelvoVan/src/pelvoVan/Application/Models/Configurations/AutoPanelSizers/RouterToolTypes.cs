namespace pelvoVan.Application.Models.Configurations.AutoPanelSizers
{
    /// <summary>
    /// Keys of the router tool kinds.
    /// </summary>
    public static class RouterToolTypes
    {
        public const string ValueRouterBit = "Value_Router_Bit";
        public const string ValueOtherTool = "Value_Other_Tool";
    }
}
