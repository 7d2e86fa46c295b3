namespace pelvoVan.Application.Models.Configurations.AutoPanelSizers
{
    /// <summary>
    /// Keys of the trim and tension trim values.
    /// </summary>
    public static class TrimTypes
    {
        public const string CompareValuesValueClear = "Value_Clear";
        public const string CompareValuesValueLength = "Value_Length";
        public const string CompareValuesValueWidth = "Value_Width";
        public const string CompareValuesValueNone = "Value_None";
    }
}
