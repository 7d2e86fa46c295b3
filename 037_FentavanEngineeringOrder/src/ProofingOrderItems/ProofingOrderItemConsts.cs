/*
 * Provides length limits for proofing-order item strings and a default sort by Artcalc1 ascending.
 * The three Artcalc fields and ArtDescript1 allow 256 characters. The ten ArticlInfo slots and
 * fifteen ProductInfo slots allow 80 each, and OrderName, Posstr and ProductName allow 30.
 */
namespace Fentavan.EngineeringOrder.ProofingOrderItems
{
    public static class ProofingOrderItemConsts
    {
        private const string DefaultSorting = "{0}Artcalc1 asc";
        public const int Artcalc1MaxLength = 256;
        public const int Artcalc2MaxLength = 256;
        public const int Artcalc3MaxLength = 256;
        public const int ArtDescript1MaxLength = 256;
        /// <summary>
        /// ArticlInfo slots are declared as 1, 10, then 2 to 9. ProductInfo slots are declared as
        /// 1, 10 to 15, then 2 to 9. Their position in the file does not match the slot number.
        /// </summary>
        public const int ArticlInfo1MaxLength = 80;
        public const int ArticlInfo10MaxLength = 80;
        public const int ArticlInfo2MaxLength = 80;
        public const int ArticlInfo3MaxLength = 80;
        public const int ArticlInfo4MaxLength = 80;
        public const int ArticlInfo5MaxLength = 80;
        public const int ArticlInfo6MaxLength = 80;
        public const int ArticlInfo7MaxLength = 80;
        public const int ArticlInfo8MaxLength = 80;
        public const int ArticlInfo9MaxLength = 80;
        public const int GroupnameMaxLength = 80;
        public const int OrderNameMaxLength = 30;
        public const int PosstrMaxLength = 30;
        public const int ProductChecksumMaxLength = 50;
        public const int ProductInfo1MaxLength = 80;
        public const int ProductInfo10MaxLength = 80;
        public const int ProductInfo11MaxLength = 80;
        public const int ProductInfo12MaxLength = 80;
        public const int ProductInfo13MaxLength = 80;
        public const int ProductInfo14MaxLength = 80;
        public const int ProductInfo15MaxLength = 80;
        public const int ProductInfo2MaxLength = 80;
        public const int ProductInfo3MaxLength = 80;
        public const int ProductInfo4MaxLength = 80;
        public const int ProductInfo5MaxLength = 80;
        public const int ProductInfo6MaxLength = 80;
        public const int ProductInfo7MaxLength = 80;
        public const int ProductInfo8MaxLength = 80;
        public const int ProductInfo9MaxLength = 80;
        public const int ProductNameMaxLength = 30;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "ProofingOrderItem.Artcalc1 asc". Passing false gives "Artcalc1
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "ProofingOrderItem." : string.Empty);
        }
    }
}
