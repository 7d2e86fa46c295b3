/*
 * Supplies per-field length limits and a default sort clause for
 * StandardProductionSolutionDetailMetal data. The numbered Info and ProductInfo fields, 1 through
 * 10, all share the same 80-character cap.
 */
namespace Fentavan.StandardOrder.StandardProductionSolutionDetailMetals
{
    public static class StandardProductionSolutionDetailMetalConsts
    {
        /// <summary>
        /// Sorting defaults to ArtDescript1, a field allowed up to 256 characters.
        /// </summary>
        private const string DefaultSorting = "{0}ArtDescript1 asc";
    
        public const int ArtDescript1MaxLength = 256;
        public const int ArticleIDMaxLength = 255;
        /// <summary>
        /// Barcode and StandardOrderBarcode share the 32-character limit also used by
        /// StandardWorkOrderDetailConsts.BarcodeMaxLength.
        /// </summary>
        public const int BarcodeMaxLength = 32;
        public const int CpidMaxLength = 100;
        public const int DetailNameMaxLength = 255;
        public const int GroupnameMaxLength = 80;
        public const int IdTextMaxLength = 64;
        public const int Info1MaxLength = 80;
        /// <summary>
        /// The Info constants are declared in text order, so Info10 sits between Info1 and Info2;
        /// look them up by name, not by position.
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
        /// <summary>
        /// Routing allows 500 characters, the same cap as the Routing limits in the part, work
        /// order detail and quality inspection constants.
        /// </summary>
        public const int RoutingMaxLength = 500;
        public const int SolutionNoMaxLength = 40;
        public const int StandardOrderBarcodeMaxLength = 32;
        public const int UnitMaxLength = 255;
        

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "StandardProductionSolutionDetailMetal." : string.Empty);
        }
    }
}
