/*
 * IP address and saw path limits for fill settings, with a default sort on IpAddress ascending,
 * optionally entity-qualified.
 */
namespace Fentavan.Optimization.EngineFillSettings
{
    public static class EngineFillSettingConsts
    {
        private const string DefaultSorting = "{0}IpAddress asc";

        public const int IpAddressMaxLength = 30;
        public const int SawPathAfterFillingMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineFillSetting." : string.Empty);
        }
    }
}
