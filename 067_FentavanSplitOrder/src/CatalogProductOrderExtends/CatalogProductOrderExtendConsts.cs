/*
 * Holds the length limits for the order-item extension fields, which come in numbered groups, and
 * a default sort expression on EdgeColour1.
 */
namespace Fentavan.SplitOrder.CatalogProductOrderExtends
{
    /// <summary>
    /// 订单项扩展信息ProductOrderExtend
    /// </summary>
    public static class CatalogProductOrderExtendConsts
    {
        private const string DefaultSorting = "{0}EdgeColour1 asc";
        /// <summary>
        /// The two edge colours share 80.
        /// </summary>
        public const int EdgeColour1MaxLength = 80;
        public const int EdgeColour2MaxLength = 80;
        /// <summary>
        /// The five Info slots, 01 to 05, all allow 500.
        /// </summary>
        public const int Info01MaxLength = 500;
        public const int Info02MaxLength = 500;
        public const int Info03MaxLength = 500;
        public const int Info04MaxLength = 500;
        public const int Info05MaxLength = 500;
        /// <summary>
        /// The five material colours share 80, the same as the edge colours.
        /// </summary>
        public const int MatColour1MaxLength = 80;
        public const int MatColour2MaxLength = 80;
        public const int MatColour3MaxLength = 80;
        public const int MatColour4MaxLength = 80;
        public const int MatColour5MaxLength = 80;
        public const int OrderIdMaxLength = 30;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "CatalogProductOrderExtend.EdgeColour1 asc"; false yields "EdgeColour1
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductOrderExtend." : string.Empty);
        }
    }
}
