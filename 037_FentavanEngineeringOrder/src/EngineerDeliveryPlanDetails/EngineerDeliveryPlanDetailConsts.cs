/*
 * Holds the column length limits for delivery plan detail records and builds the default sort
 * expression. That sort orders by StandardOrderId ascending, and the entity name can be put in
 * front of it for queries that name the entity.
 */
namespace Fentavan.EngineeringOrder.EngineerDeliveryPlanDetails
{
    public static class EngineerDeliveryPlanDetailConsts
    {
        private const string DefaultSorting = "{0}StandardOrderId asc";

        public const int DeliveryPlanNoMaxLength = 30;
        public const int StandardOrderIdMaxLength = 30;
        public const int JobNameMaxLength = 100;
        public const int CustomerNameMaxLength = 30;
        public const int CustomerAddressMaxLength = 500;
        public const int CustomerPhoneMaxLength = 30;
        public const int Info1MaxLength = 200;
        public const int Info2MaxLength = 200;
        public const int Info3MaxLength = 200;
        public const int Info4MaxLength = 200;
        public const int Info5MaxLength = 200;
        public const int PackageCodeMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // With withEntityName true this returns "EngineerDeliveryPlanDetail.StandardOrderId
            // asc"; with false it returns "StandardOrderId asc".
            return string.Format(DefaultSorting, withEntityName ? "EngineerDeliveryPlanDetail." : string.Empty);
        }
    }
}
