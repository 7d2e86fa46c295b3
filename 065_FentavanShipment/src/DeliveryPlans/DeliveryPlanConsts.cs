/*
 * Holds the maximum lengths for delivery plan fields and builds the default sort by DeliveryPlanNo
 * ascending, optionally qualified with the entity name.
 */
namespace Fentavan.Shipment.DeliveryPlans
{
    public static class DeliveryPlanConsts
    {
        private const string DefaultSorting = "{0}DeliveryPlanNo asc";

        public const int DeliveryPlanNoMaxLength = 30;
        public const int HandlerMaxLength = 256;
        public const int RemarkMaxLength = 500;
        public const int AuditorMaxLength = 256;
        public const int TripsMaxLength = 150;
        /// <summary>
        /// ConsigneeMaxLength is only 30, far shorter than the 300 allowed for Address, Tel and
        /// CustomerName.
        /// </summary>
        public const int ConsigneeMaxLength = 30;
        public const int AddressMaxLength = 300;
        public const int TelMaxLength = 300;
        public const int ExporterMaxLength = 256;
        public const int RejectorMaxLength = 256;
        public const int DriverMaxLength = 256;
        public const int DriverTelMaxLength = 30;
        public const int CustomerNameMaxLength = 300;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // For example, true returns "DeliveryPlan.DeliveryPlanNo asc".
            return string.Format(DefaultSorting, withEntityName ? "DeliveryPlan." : string.Empty);
        }
    }
}
