/*
 * Gives scrap ledgers a default ordering by WoodType and length limits for the code, the wood type
 * and two application fields.
 */
namespace Fentavan.StandardOrder.ScrapLedgers
{
    public static class ScrapLedgerConsts
    {
        private const string DefaultSorting = "{0}WoodType asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "ScrapLedger.WoodType asc" and false gives "WoodType asc".
            return string.Format(DefaultSorting, withEntityName ? "ScrapLedger." : string.Empty);
        }

        public const int CodeMaxLength = 30;
        public const int WoodTypeMaxLength = 80;
        public const int ApplicationComponentTypeMaxLength = 200;
        public const int ApplicationSeriesMaxLength = 200;
    }
}
