/*
 * Defines the length limits for delivery plan detail fields and the default sort by DeliveryPlanNo
 * ascending.
 */
namespace Fentavan.Shipment.DeliveryPlanDetails
{
    public static class DeliveryPlanDetailConsts
    {
        private const string DefaultSorting = "{0}DeliveryPlanNo asc";

        public const int DeliveryPlanNoMaxLength = 30;
        public const int SalesOrderIdMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        public const int SolutionNoMaxLength = 30;
        /// <summary>
        /// PackageCodeMaxLength is 30 here, while the delivery plan package detail constants use 50
        /// for the same name.
        /// </summary>
        public const int PackageCodeMaxLength = 30;
        public const int OrderReceiptCodeMaxLength = 150;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "DeliveryPlanDetail." : string.Empty);
        }
    }
}
