/*
 * Holds length limits for the source file fields and builds the default ordering text, LineNo
 * ascending.
 */
namespace Fentavan.SplitOrder.ItemDetailSourceFiles
{
    public static class ItemDetailSourceFileConsts
    {
        private const string DefaultSorting = "{0}LineNo asc";
        /// <summary>
        /// LineNo is the default sort key and has the smallest limit here, 5 characters.
        /// </summary>
        public const int LineNoMaxLength = 5;
        public const int PNameMaxLength = 200;
        /// <summary>
        /// The box dimensions allow 20 characters each, while the ROT and POS values for X, Y and Z
        /// allow 50 each.
        /// </summary>
        public const int BoxWidthMaxLength = 20;
        public const int BoxHeightMaxLength = 20;
        public const int BoxDepthMaxLength = 20;
        public const int Row_IdMaxLength = 50;
        public const int ProductNameMaxLength = 100;
        public const int GroupIDMaxLength = 50;
        public const int OrderIdMaxLength = 30;
        public const int ROTXMaxLength = 50;
        public const int ROTYMaxLength = 50;
        public const int ROTZMaxLength = 50;
        public const int POSXMaxLength = 50;
        public const int POSYMaxLength = 50;
        public const int POSZMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "ItemDetailSourceFile.LineNo asc"; passing false gives "LineNo
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "ItemDetailSourceFile." : string.Empty);
        }
    }
}
