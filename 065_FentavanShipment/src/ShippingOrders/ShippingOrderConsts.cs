/*
 * Sets the maximum lengths for shipping order fields and a default sort on ShipmentNo ascending,
 * optionally prefixed with the entity name.
 */
namespace Fentavan.Shipment.ShippingOrders
{
    public static class ShippingOrderConsts
    {
        private const string DefaultSorting = "{0}ShipmentNo asc";

        /// <summary>
        /// ShipmentNo allows 200 here, but only 30 in ShippingOrderStatusConsts.
        /// </summary>
        public const int ShipmentNoMaxLength = 200;
        public const int SalesOrderIdMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        public const int CustomerNameMaxLength = 300;
        public const int CustomerAddressMaxLength = 300;
        public const int CustomerPhoneMaxLength = 300;
        public const int RemarkMaxLength = 500;
        public const int AuditNameMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True yields "ShippingOrder.ShipmentNo asc".
            return string.Format(DefaultSorting, withEntityName ? "ShippingOrder." : string.Empty);
        }
    }
}
