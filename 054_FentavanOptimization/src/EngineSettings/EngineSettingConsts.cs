/*
 * Holds the path, file name and parameter length limits for engine settings, with a CuttingRule
 * ascending default sort.
 */
namespace Fentavan.Optimization.EngineSettings
{
    public static class EngineSettingConsts
    {
        private const string DefaultSorting = "{0}CuttingRule asc";

        public const int CuttingRuleMaxLength = 100;
        public const int IpAddressMaxLength = 30;
        public const int OptimizeImportParameterMaxLength = 50;
        /// <summary>
        /// Every path limit in this class is 256 characters. SawFileName is held to 50, and the
        /// optimisation import parameter is also held to 50.
        /// </summary>
        public const int OptimizePathMaxLength = 256;
        public const int SawFileNameMaxLength = 50;
        public const int SawPathMaxLength = 256;
        public const int UserNamePathMaxLength = 256;
        public const int SawFilePathMaxLength = 256;
        public const int AutoOptimizationPathMaxLength = 256;
        public const int JumpQueuePathMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "EngineSetting.CuttingRule asc"; passing false gives "CuttingRule
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "EngineSetting." : string.Empty);
        }
    }
}
