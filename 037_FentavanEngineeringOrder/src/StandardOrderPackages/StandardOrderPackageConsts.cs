/*
 * Maximum string lengths for packages, with a default sort ascending by BoxHeight, which has no
 * length constant here. PackageCode allows 50 characters.
 */
namespace Fentavan.EngineeringOrder.StandardOrderPackages
{
    public static class StandardOrderPackageConsts
    {
        private const string DefaultSorting = "{0}BoxHeight asc";
        public const int CartonCodeMaxLength = 50;
        public const int OrderIdMaxLength = 30;
        public const int PACategoryMaxLength = 30;
        public const int PackageCodeMaxLength = 50;
        /// <summary>
        /// The prefix and suffix are each held to 4 characters.
        /// </summary>
        public const int PackageCodePrefixMaxLength = 4;
        public const int PackageCodeSuffixMaxLength = 4;
        public const int SolutionConfigCodeMaxLength = 100;
        public const int TypeNameMaxLength = 30;
        public const int FCodeMaxLength = 20;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields StandardOrderPackage.BoxHeight asc, and passing false yields
            // BoxHeight asc.
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderPackage." : string.Empty);
        }

    }
}
