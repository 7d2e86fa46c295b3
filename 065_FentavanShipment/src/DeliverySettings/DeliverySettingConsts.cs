/*
 * Limits DSName to 30 characters and builds the default sort, DSName ascending, optionally
 * prefixed with "DeliverySetting.".
 */
namespace Fentavan.Shipment.DeliverySettings
{
    public static class DeliverySettingConsts
    {
        private const string DefaultSorting = "{0}DSName asc";

        public const int DSNameMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "DeliverySetting." : string.Empty);
        }
    }
}
