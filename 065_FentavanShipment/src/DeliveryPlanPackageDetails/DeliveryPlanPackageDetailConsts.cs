/*
 * Holds the length limits for delivery plan package detail fields and the default sort,
 * DeliveryPlanNo ascending.
 */
namespace Fentavan.Shipment.DeliveryPlanPackageDetails
{
    public static class DeliveryPlanPackageDetailConsts
    {
        private const string DefaultSorting = "{0}DeliveryPlanNo asc";

        public const int DeliveryPlanNoMaxLength = 30;
        public const int SalesOrderIdMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        public const int PackageCodeMaxLength = 50;
        public const int PACategoryMaxLength = 30;
        public const int ScannerMaxLength = 256;
        public const int CustomerMaxLength = 80;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "DeliveryPlanPackageDetail.DeliveryPlanNo asc"; false gives
            // "DeliveryPlanNo asc".
            return string.Format(DefaultSorting, withEntityName ? "DeliveryPlanPackageDetail." : string.Empty);
        }
    }
}
