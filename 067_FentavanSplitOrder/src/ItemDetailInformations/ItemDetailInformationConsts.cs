/*
 * Holds length limits for the item information fields and builds the default ordering text,
 * OrderId ascending.
 */
namespace Fentavan.SplitOrder.ItemDetailInformations
{
    public static class ItemDetailInformationConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";
        /// <summary>
        /// Being const, these values are copied into any compiled caller, so callers see a changed
        /// limit only after they are rebuilt.
        /// </summary>
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// ItemInfo1 through ItemInfo20 are declared in numeric order, and each allows 200
        /// characters.
        /// </summary>
        public const int ItemInfo1MaxLength = 200;
        public const int ItemInfo2MaxLength = 200;
        public const int ItemInfo3MaxLength = 200;
        public const int ItemInfo4MaxLength = 200;
        public const int ItemInfo5MaxLength = 200;
        public const int ItemInfo6MaxLength = 200;
        public const int ItemInfo7MaxLength = 200;
        public const int ItemInfo8MaxLength = 200;
        public const int ItemInfo9MaxLength = 200;
        public const int ItemInfo10MaxLength = 200;
        public const int ItemInfo11MaxLength = 200;
        public const int ItemInfo12MaxLength = 200;
        public const int ItemInfo13MaxLength = 200;
        public const int ItemInfo14MaxLength = 200;
        public const int ItemInfo15MaxLength = 200;
        public const int ItemInfo16MaxLength = 200;
        public const int ItemInfo17MaxLength = 200;
        public const int ItemInfo18MaxLength = 200;
        public const int ItemInfo19MaxLength = 200;
        public const int ItemInfo20MaxLength = 200;
        /// <summary>
        /// DrillDE stands apart from the series with a limit of 80.
        /// </summary>
        public const int DrillDEMaxLength = 80;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "ItemDetailInformation.OrderId asc".
            return string.Format(DefaultSorting, withEntityName ? "ItemDetailInformation." : string.Empty);
        }
    }
}
