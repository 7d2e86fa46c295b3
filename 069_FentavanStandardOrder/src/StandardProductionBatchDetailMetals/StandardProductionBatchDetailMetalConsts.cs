/*
 * Holds the default ordering and the length limits for metal batch detail rows. GetDefaultSorting
 * fills one template with an optional entity prefix. The constants run in text order. The numbered
 * Info and ProductInfo fields all allow 80, and Routing, at 500, has the largest limit.
 */
namespace Fentavan.StandardOrder.StandardProductionBatchDetailMetals
{
    public static class StandardProductionBatchDetailMetalConsts
    {
        private const string DefaultSorting = "{0}ArtDescript1 asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            // For true the text is "StandardProductionBatchDetailMetal.ArtDescript1 asc", and for
            // false it is "ArtDescript1 asc".
            return string.Format(DefaultSorting, withEntityName ? "StandardProductionBatchDetailMetal." : string.Empty);
        }

        public const int ArtDescript1MaxLength = 256;
        public const int ArticleIDMaxLength = 255;
        /// <summary>
        /// Barcode and StandardOrderBarcode share the limit of 32.
        /// </summary>
        public const int BarcodeMaxLength = 32;
        public const int CpidMaxLength = 100;
        public const int DetailNameMaxLength = 255;
        public const int GroupnameMaxLength = 80;
        public const int IdTextMaxLength = 64;
        public const int Info1MaxLength = 80;
        /// <summary>
        /// Info10 sits before Info2 because the names are ordered as text, not by number.
        /// </summary>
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
        public const int PlanNoMaxLength = 40;
        public const int PosstrMaxLength = 30;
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
        public const int StandardOrderBarcodeMaxLength = 32;
        /// <summary>
        /// Unit allows 255, the same as ArticleID and DetailName.
        /// </summary>
        public const int UnitMaxLength = 255;
    }
}
