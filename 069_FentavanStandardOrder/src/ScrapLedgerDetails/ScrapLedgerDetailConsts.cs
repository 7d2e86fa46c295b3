/*
 * Supplies scrap ledger details with a default ordering by OrderId and the OrderId length limit of
 * 30.
 */
namespace Fentavan.StandardOrder.ScrapLedgerDetails
{
    public static class ScrapLedgerDetailConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ScrapLedgerDetail." : string.Empty);
        }

        public const int OrderIdMaxLength = 30;
    }
}
