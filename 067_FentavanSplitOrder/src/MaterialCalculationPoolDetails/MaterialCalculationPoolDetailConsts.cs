/*
 * Holds length limits for calculation pool detail fields and builds the default ordering text,
 * OrderId ascending.
 */
namespace Fentavan.SplitOrder.MaterialCalculationPoolDetails
{
    public static class MaterialCalculationPoolDetailConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";
        public const int OrderIdMaxLength = 30;
        public const int CpidMaxLength = 100;
        public const int DetailNameMaxLength = 255;
        public const int ArticleIDMaxLength = 255;
        /// <summary>
        /// Barcode allows 32 and Matgrid 50; Matid, Matname and Cpid allow 100, and DetailName and
        /// ArticleID allow 255.
        /// </summary>
        public const int BarcodeMaxLength = 32;
        public const int MatidMaxLength = 100;
        public const int MatnameMaxLength = 100;
        public const int MatgridMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MaterialCalculationPoolDetail." : string.Empty);
        }
    }
}
