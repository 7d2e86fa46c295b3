/*
 * Defines the length limits for shipping order package detail fields and the default sort by
 * ShipmentNo ascending.
 */
namespace Fentavan.Shipment.ShippingOrderPackageDetails
{
    public static class ShippingOrderPackageDetailConsts
    {
        private const string DefaultSorting = "{0}ShipmentNo asc";

        public const int ShipmentNoMaxLength = 200;
        public const int SalesOrderIdMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        public const int PackageCodeMaxLength = 50;
        public const int PACategoryMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "ShippingOrderPackageDetail.ShipmentNo asc"; false gives "ShipmentNo
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "ShippingOrderPackageDetail." : string.Empty);
        }
    }
}
