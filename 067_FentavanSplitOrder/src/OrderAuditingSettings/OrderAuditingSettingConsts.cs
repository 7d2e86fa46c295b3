/*
 * Holds two length limits and builds a two-key ordering text: AuditOrderType, then AuditingName,
 * both ascending.
 */
namespace Fentavan.SplitOrder.OrderAuditingSettings
{
    public static class OrderAuditingSettingConsts
    {
        private const string DefaultSorting = "{0}AuditOrderType asc,{0}AuditingName asc";
        public const int AuditingNameMaxLength = 20;
        public const int AuditOrderTypeMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // The {0} slot appears twice, so both keys get the prefix; no space follows the comma.
            return string.Format(DefaultSorting, withEntityName ? "OrderAuditingSetting." : string.Empty);
        }
    }
}
