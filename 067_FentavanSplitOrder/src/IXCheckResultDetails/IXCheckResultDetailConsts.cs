/*
 * Holds length limits for the check-result-detail fields and builds the default ordering text,
 * OrderId ascending, with an optional entity-name prefix.
 */
namespace Fentavan.SplitOrder.IXCheckResultDetails
{
    public static class IXCheckResultDetailConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";
        public const int OrderIdMaxLength = 30;
        public const int RuleIdMaxLength = 36;
        public const int BarcodeMaxLength = 32;
        public const int ErrorLevelMaxLength = 500;
        public const int ErrorNameMaxLength = 1000;
        public const int ErrorMessageMaxLength = 2000;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields "IXCheckResultDetail.OrderId asc"; passing false yields "OrderId
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "IXCheckResultDetail." : string.Empty);
        }
    }
}
