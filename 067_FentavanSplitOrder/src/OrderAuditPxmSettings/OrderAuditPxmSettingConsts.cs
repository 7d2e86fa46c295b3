/*
 * Holds the AuditName limit of 20 and builds the default ordering text, AuditName ascending, with
 * an optional "OrderAuditPxmSetting." prefix.
 */
namespace Fentavan.SplitOrder.OrderAuditPxmSettings
{
    public static class OrderAuditPxmSettingConsts
    {
        private const string DefaultSorting = "{0}AuditName asc";
        public const int AuditNameMaxLength = 20;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OrderAuditPxmSetting." : string.Empty);
        }
    }
}
