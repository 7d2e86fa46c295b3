/*
 * Defines the length caps for EngineerProductionBatchDetailMetal string fields and a default sort
 * by ArtDescript1 ascending. The set matches EngineerProductionSolutionDetailMetalConsts, except
 * that PlanNo here takes the place of SolutionNo there; both are capped at 30.
 */
namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailMetals
{
    public static class EngineerProductionBatchDetailMetalConsts
    {
        private const string DefaultSorting = "{0}ArtDescript1 asc";
        /// <summary>
        /// ArtDescript1, the sort key, allows 256 characters, one more than ArticleID and
        /// DetailName.
        /// </summary>
        public const int ArtDescript1MaxLength = 256;
        public const int ArticleIDMaxLength = 255;
        public const int BarcodeMaxLength = 32;
        public const int CpidMaxLength = 100;
        public const int DetailNameMaxLength = 255;
        public const int GroupnameMaxLength = 80;
        public const int IdTextMaxLength = 64;
        /// <summary>
        /// Info1 through Info10 all allow 80. Info10 is declared right after Info1 because the
        /// names are listed in text order.
        /// </summary>
        public const int Info1MaxLength = 80;
        public const int Info10MaxLength = 80;
        public const int Info2MaxLength = 80;
        public const int Info3MaxLength = 80;
        public const int Info4MaxLength = 80;
        public const int Info5MaxLength = 80;
        public const int Info6MaxLength = 80;
        public const int Info7MaxLength = 80;
        public const int Info8MaxLength = 80;
        public const int Info9MaxLength = 80;
        public const int OrderIdMaxLength = 30;
        public const int PlanNoMaxLength = 30;
        public const int PosstrMaxLength = 30;
        /// <summary>
        /// ProductInfo1 through ProductInfo10 follow the same 80-character cap and the same
        /// ordering as the Info fields.
        /// </summary>
        public const int ProductInfo1MaxLength = 80;
        public const int ProductInfo10MaxLength = 80;
        public const int ProductInfo2MaxLength = 80;
        public const int ProductInfo3MaxLength = 80;
        public const int ProductInfo4MaxLength = 80;
        public const int ProductInfo5MaxLength = 80;
        public const int ProductInfo6MaxLength = 80;
        public const int ProductInfo7MaxLength = 80;
        public const int ProductInfo8MaxLength = 80;
        public const int ProductInfo9MaxLength = 80;
        public const int RoutingMaxLength = 500;
        public const int UnitMaxLength = 255;
        /// <summary>
        /// Returns "EngineerProductionBatchDetailMetal.ArtDescript1 asc" with the prefix and
        /// "ArtDescript1 asc" without it.
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerProductionBatchDetailMetal." : string.Empty);
        }
    }
}
