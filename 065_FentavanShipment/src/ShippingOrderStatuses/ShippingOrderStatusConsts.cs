/*
 * Holds the length limits for shipping order status records and the default sort, ShipmentNo
 * ascending.
 */
namespace Fentavan.Shipment.ShippingOrderStatuses
{
    public static class ShippingOrderStatusConsts
    {
        private const string DefaultSorting = "{0}ShipmentNo asc";

        public const int ShipmentNoMaxLength = 30;
        public const int SalesOrderIdMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// The four handler limits, each 256, are named after the four ShippingPackageStatus
        /// members.
        /// </summary>
        public const int NotStartedHandlerMaxLength = 256;
        public const int InProgressHandlerMaxLength = 256;
        public const int CompletedHandlerMaxLength = 256;
        public const int AssignedHandlerMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True yields "ShippingOrderStatus.ShipmentNo asc".
            return string.Format(DefaultSorting, withEntityName ? "ShippingOrderStatus." : string.Empty);
        }
    }
}
