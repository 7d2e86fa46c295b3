/*
 * Limits DeliveryArea and DispatchType to 50 characters each and sorts dispatch settings by
 * DeliveryArea ascending by default.
 */
namespace Fentavan.Shipment.DispatchSettings
{
    public static class DispatchSettingConsts
    {
        private const string DefaultSorting = "{0}DeliveryArea asc";

        public const int DeliveryAreaMaxLength = 50;
        public const int DispatchTypeMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True yields "DispatchSetting.DeliveryArea asc".
            return string.Format(DefaultSorting, withEntityName ? "DispatchSetting." : string.Empty);
        }
    }
}
