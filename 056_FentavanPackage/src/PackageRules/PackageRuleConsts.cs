/*
 * Length caps for package rule type code, name, field and value, and the default ordering by
 * PackageTypeCode.
 */
namespace Fentavan.Package.PackageRules
{
    public static class PackageRuleConsts
    {
        private const string DefaultSorting = "{0}PackageTypeCode asc";

        public const int PackageTypeCodeMaxLength = 20;
        public const int PackageTypeNameMaxLength = 100;
        public const int PackageTypeFieldMaxLength = 255;
        public const int PackageTypeValueMaxLength = 255;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // true gives "PackageRule.PackageTypeCode asc"; false gives "PackageTypeCode asc".
            return string.Format(DefaultSorting, withEntityName ? "PackageRule." : string.Empty);
        }
    }
}
