/*
 * Holds length limits for the metal detail fields and builds the default ordering text, OrderId
 * ascending.
 */
namespace Fentavan.SplitOrder.ItemDetailMetals
{
    public static class ItemDetailMetalConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";
        public const int OrderIdMaxLength = 30;
        public const int CpidMaxLength = 100;
        /// <summary>
        /// DetailName, ArticleID, TextLong and Unit allow 255 characters; Cpid allows 100.
        /// </summary>
        public const int DetailNameMaxLength = 255;
        public const int ArticleIDMaxLength = 255;
        public const int TextLongMaxLength = 255;
        public const int UnitMaxLength = 255;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ItemDetailMetal." : string.Empty);
        }
    }
}
