/*
 * Declares the IP address limit for result verification rules and a default sort on IpAddress
 * ascending, optionally entity-qualified.
 */
namespace Fentavan.Optimization.EngineResultVerificationRules
{
    public static class EngineResultVerificationRuleConsts
    {
        private const string DefaultSorting = "{0}IpAddress asc";

        public const int IpAddressMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineResultVerificationRule." : string.Empty);
        }
    }
}
