/*
 * Holds the DataIndex and Alias limits and builds the default ordering text, DataIndex ascending.
 */
namespace Fentavan.SplitOrder.OrderAuditingSettingDetails
{
    public static class OrderAuditingSettingDetailConsts
    {
        private const string DefaultSorting = "{0}DataIndex asc";
        public const int DataIndexMaxLength = 500;
        public const int AliasMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "OrderAuditingSettingDetail.DataIndex asc".
            return string.Format(DefaultSorting, withEntityName ? "OrderAuditingSettingDetail." : string.Empty);
        }
    }
}
