/*
 * Length limits for fill-optimisation material records, with the default sort on BatchIndex
 * ascending.
 */
namespace Fentavan.Optimization.FillCPartAndStripOptimizationMaterials
{
    public static class FillCPartAndStripOptimizationMaterialConsts
    {
        private const string DefaultSorting = "{0}BatchIndex asc";

        public const int MaterialCodeMaxLength = 200;
        public const int PlanNoMaxLength = 100;
        public const int UpiMaxLength = 50;
        /// <summary>
        /// Unlike the other constants here, BulkCopyTimeout is named as a timeout rather than a
        /// length, and its value of 300 is shared with the saw picture and stand part classes.
        /// </summary>
        public const int BulkCopyTimeout = 300;
        public const int InfoMaxLength = 100;
        public const int FileInfoMaxLength = 500;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "FillCPartAndStripOptimizationMaterial." : string.Empty);
        }
    }
}
