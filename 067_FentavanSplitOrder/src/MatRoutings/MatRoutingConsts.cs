/*
 * Holds length limits for material routing fields and builds the default ordering text, MatName
 * ascending.
 */
namespace Fentavan.SplitOrder.MatRoutings
{
    public static class MatRoutingConsts
    {
        private const string DefaultSorting = "{0}MatName asc";
        public const int MatNameMaxLength = 250;
        /// <summary>
        /// CU and EB allow 20 each, SolutionConfigCode allows 40, and Info1 to Info5 allow 50 each.
        /// </summary>
        public const int CUMaxLength = 20;
        public const int EBMaxLength = 20;
        public const int SolutionConfigCodeMaxLength = 40;
        public const int Info1MaxLength = 50;
        public const int Info2MaxLength = 50;
        public const int Info3MaxLength = 50;
        public const int Info4MaxLength = 50;
        public const int Info5MaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "MatRouting.MatName asc".
            return string.Format(DefaultSorting, withEntityName ? "MatRouting." : string.Empty);
        }
    }
}
