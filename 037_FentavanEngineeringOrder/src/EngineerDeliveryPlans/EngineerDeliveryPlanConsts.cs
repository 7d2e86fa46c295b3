/*
 * Holds the length limits for delivery plan fields and builds the default sort, which is
 * DeliveryPlanNo ascending.
 */
namespace Fentavan.EngineeringOrder.EngineerDeliveryPlans
{
    public static class EngineerDeliveryPlanConsts
    {
        private const string DefaultSorting = "{0}DeliveryPlanNo asc";

        /// <summary>
        /// Same limit of 30 as DeliveryPlanNoMaxLength in the delivery plan detail constants.
        /// </summary>
        public const int DeliveryPlanNoMaxLength = 30;
        public const int TripsMaxLength = 50;
        public const int BoxNoMaxLength = 50;
        public const int LogisticsCompanyMaxLength = 150;
        public const int TelMaxLength = 50;
        public const int RemarkMaxLength = 500;
        public const int AuditorMaxLength = 256;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "EngineerDeliveryPlan.DeliveryPlanNo asc"; false leaves the {0} slot
            // empty, giving "DeliveryPlanNo asc".
            return string.Format(DefaultSorting, withEntityName ? "EngineerDeliveryPlan." : string.Empty);
        }
    }
}
