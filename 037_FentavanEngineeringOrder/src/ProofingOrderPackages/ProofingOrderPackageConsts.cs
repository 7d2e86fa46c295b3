/*
 * Holds package string limits and a default sort by BoxHeight ascending. The package code allows
 * 50 characters, and its prefix and suffix allow 4 each.
 */
namespace Fentavan.EngineeringOrder.ProofingOrderPackages
{
    public static class ProofingOrderPackageConsts
    {
        private const string DefaultSorting = "{0}BoxHeight asc";
        public const int CartonCodeMaxLength = 50;
        public const int OrderIdMaxLength = 30;
        public const int PACategoryMaxLength = 30;
        public const int PackageCodeMaxLength = 50;
        public const int PackageCodePrefixMaxLength = 4;
        public const int PackageCodeSuffixMaxLength = 4;
        public const int SolutionConfigCodeMaxLength = 100;
        public const int TypeNameMaxLength = 30;
        public const int FCodeMaxLength = 20;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            // For example, the sort reads "ProofingOrderPackage.BoxHeight asc" with the entity
            // name.
            return string.Format(DefaultSorting, withEntityName ? "ProofingOrderPackage." : string.Empty);
        }
    }
}
