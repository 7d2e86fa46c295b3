/*
 * Maximum string lengths for standard order items, with a default sort ascending by Artcalc1. Ten
 * ArticlInfo and fifteen ProductInfo slots all allow 80 characters. The Artcalc fields and
 * ArtDescript1 allow 256, and OrderName and ProductName are held to 30.
 */
namespace Fentavan.EngineeringOrder.StandardOrderItems
{
    public static class StandardOrderItemConsts
    {
        private const string DefaultSorting = "{0}Artcalc1 asc";
        public const int Artcalc1MaxLength = 256;
        public const int Artcalc2MaxLength = 256;
        public const int Artcalc3MaxLength = 256;
        public const int ArtDescript1MaxLength = 256;
        /// <summary>
        /// Numbered constants are in text order, 1, 10, 2 to 9, and the ProductInfo group below
        /// follows the same pattern for 1 to 15.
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
        /// <summary>
        /// ProductName here allows 30 characters, while the package detail and transform sets allow
        /// 100 and 200 for fields of the same name.
        /// </summary>
        public const int ProductNameMaxLength = 30;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields StandardOrderItem.Artcalc1 asc, and passing false yields
            // Artcalc1 asc.
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderItem." : string.Empty);
        }

    }
}
