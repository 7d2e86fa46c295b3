/*
 * Defines the length limits for tray delivery plan detail fields and the default sort,
 * CatalogPackageCode ascending.
 */
namespace Fentavan.Shipment.TrayDeliveryPlanDetails
{
    public static class TrayDeliveryPlanDetailConsts
    {
        private const string DefaultSorting = "{0}CatalogPackageCode asc";

        public const int CatalogPackageCodeMaxLength = 50;
        public const int FCodeMaxLength = 20;
        public const int OrderIdMaxLength = 30;
        public const int ProductNameMaxLength = 200;
        public const int StoreCodeMaxLength = 20;
        public const int TrayCodeMaxLength = 20;
        /// <summary>
        /// TrayDeliveryPlanNoMaxLength is 50, the same value used in TrayDeliveryPlanConsts.
        /// </summary>
        public const int TrayDeliveryPlanNoMaxLength = 50;
        public const int TrayInfoCodeMaxLength = 50;
        public const int PackageSizeMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "TrayDeliveryPlanDetail.CatalogPackageCode asc"; false gives
            // "CatalogPackageCode asc".
            return string.Format(DefaultSorting, withEntityName ? "TrayDeliveryPlanDetail." : string.Empty);
        }
    }
}
