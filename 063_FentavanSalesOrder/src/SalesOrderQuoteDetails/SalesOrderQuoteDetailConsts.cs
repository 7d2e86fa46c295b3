/*
 * Length limits for quote detail rows, ordered by QuotationItemId ascending, or
 * "SalesOrderQuoteDetail.QuotationItemId asc" with the prefix.
 */
namespace Fentavan.SalesOrder.SalesOrderQuoteDetails
{
    public static class SalesOrderQuoteDetailConsts
    {
        private const string DefaultSorting = "{0}QuotationItemId asc";
        /// <summary>
        /// Every field from QuotationItemId to Remark allows 500 characters, including the ids,
        /// names and dimensions.
        /// </summary>
        public const int QuotationItemIdMaxLength = 500;
        public const int NameMaxLength = 500;
        /// <summary>
        /// ParentId and TopId share the 500 limit of QuotationItemId, so any item id fits into
        /// either.
        /// </summary>
        public const int ParentIdMaxLength = 500;
        public const int TopIdMaxLength = 500;
        public const int ObsBrandGoodIdMaxLength = 500;
        public const int ProductNumberMaxLength = 500;
        public const int BrandGoodCodeMaxLength = 500;
        public const int BrandGoodNameMaxLength = 500;
        public const int DescriptionMaxLength = 500;
        public const int DimensionsMaxLength = 500;
        public const int BrandGoodDescriptionMaxLength = 500;
        public const int CustomCodeMaxLength = 500;
        public const int MaterialBrandGoodIdMaxLength = 500;
        public const int MaterialProductNumberMaxLength = 500;
        public const int MaterialBrandGoodCodeMaxLength = 500;
        public const int MaterialNameMaxLength = 500;
        public const int MaterialCustomCodeMaxLength = 500;
        public const int QuotationUnitMaxLength = 500;
        /// <summary>
        /// Quantity, UnitPrice, UnitCost, NonStandardCoef, AdditionalFee, Price and QuotationRate
        /// also get a 500-character limit, so their values are bounded as text of that length.
        /// </summary>
        public const int QuantityMaxLength = 500;
        public const int UnitPriceMaxLength = 500;
        public const int UnitCostMaxLength = 500;
        public const int NonStandardCoefMaxLength = 500;
        public const int AdditionalFeeMaxLength = 500;
        public const int PriceMaxLength = 500;
        public const int QuotationRateMaxLength = 500;
        public const int ObsAccountIdMaxLength = 500;
        public const int CombIdMaxLength = 500;
        public const int RoomIdMaxLength = 500;
        public const int RoomNameMaxLength = 500;
        public const int CombNameMaxLength = 500;
        public const int RemarkMaxLength = 500;
        /// <summary>
        /// LevelIndex is the single exception, capped at 20 characters.
        /// </summary>
        public const int LevelIndexMaxLength = 20;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "SalesOrderQuoteDetail." : string.Empty);
        }
    }
}
