/*
 * Holds length limits for the extend history fields and builds the default ordering text, OrderId
 * ascending.
 */
namespace Fentavan.SplitOrder.ItemDetailExtendHistories
{
    public static class ItemDetailExtendHistoryConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// Unlike the ItemDetailExtend constants, this class also has a Barcode limit of 32. Its
        /// five CheckSum limits of 50 match the ones there.
        /// </summary>
        public const int BarcodeMaxLength = 32;
        public const int CheckSum1MaxLength = 50;
        public const int CheckSum2MaxLength = 50;
        public const int CheckSum3MaxLength = 50;
        public const int CheckSum4MaxLength = 50;
        public const int CheckSum5MaxLength = 50; 

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ItemDetailExtendHistory." : string.Empty);
        }
    }
}
