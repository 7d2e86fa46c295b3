/*
 * Defines the length limits for optimization package fields and a default sort that orders
 * packages by BoxHeight ascending.
 */
namespace Fentavan.Package.OptimizationPackages
{
    public static class OptimizationPackageConsts
    {
        private const string DefaultSorting = "{0}BoxHeight asc";

        public const int CartonCodeMaxLength = 50;
        public const int OrderIdMaxLength = 30;
        public const int PACategoryMaxLength = 30;
        public const int PackageCodeMaxLength = 50;
        /// <summary>
        /// Prefix and suffix are each limited to 4 characters, the same limits both rule detail
        /// constants classes use for package codes.
        /// </summary>
        public const int PackageCodePrefixMaxLength = 4;
        public const int PackageCodeSuffixMaxLength = 4;
        public const int SolutionConfigCodeMaxLength = 100;
        public const int TypeNameMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // true gives "OptimizationPackage.BoxHeight asc"; false gives "BoxHeight asc".
            return string.Format(DefaultSorting, withEntityName ? "OptimizationPackage." : string.Empty);
        }
    }
}
