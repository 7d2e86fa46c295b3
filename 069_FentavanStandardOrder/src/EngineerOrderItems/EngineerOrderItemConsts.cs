/*
 * Holds the default ordering text and the fixed length limits for engineer order items.
 * GetDefaultSorting fills an optional entity prefix into a single template. The integer constants
 * give per-field maximum lengths, grouped by field family.
 */
namespace Fentavan.StandardOrder.EngineerOrderItems
{
    public static class EngineerOrderItemConsts
    {
        /// <summary>
        /// The {0} slot in this template receives either the entity prefix or nothing, and the rest
        /// fixes the order as Artcalc1 ascending.
        /// </summary>
        private const string DefaultSorting = "{0}Artcalc1 asc";

        /// <summary>
        /// With withEntityName true the result is "EngineerOrderItem.Artcalc1 asc", and with false
        /// it is "Artcalc1 asc"; the prefixed form qualifies the property with the entity name.
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOrderItem." : string.Empty);
        }

        /// <summary>
        /// These values are const, so each assembly that reads them copies them in when it
        /// compiles. A change here takes effect in such an assembly only after that assembly is
        /// rebuilt.
        /// </summary>
        public const int Artcalc1MaxLength = 256;
        public const int Artcalc2MaxLength = 256;
        public const int Artcalc3MaxLength = 256;
        public const int ArtDescript1MaxLength = 256;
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
        public const int OrderIdMaxLength = 30;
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
        public const int ProductNameMaxLength = 300;
    }
}
