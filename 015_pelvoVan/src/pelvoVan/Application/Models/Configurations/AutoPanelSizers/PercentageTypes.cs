/*
 * Holds eleven string keys for the offcut percentage choices, from Value_0 to Value_100. Because
 * they are const, each text is copied into calling code when it compiles, so callers must be
 * rebuilt after a change.
 */
namespace pelvoVan.Application.Models.Configurations.AutoPanelSizers
{
    /// <summary>
    /// Keys of the offcut percentage values.
    /// </summary>
    public static class PercentageTypes
    {
        public const string Value0 = "Value_0";
        public const string Value15 = "Value_15";
        public const string Value25 = "Value_25";
        public const string Value35 = "Value_35";
        public const string Value45 = "Value_45";
        public const string Value50 = "Value_50";
        public const string Value55 = "Value_55";
        public const string Value65 = "Value_65";
        public const string Value75 = "Value_75";
        public const string Value85 = "Value_85";
        public const string Value100 = "Value_100";
    }
}
