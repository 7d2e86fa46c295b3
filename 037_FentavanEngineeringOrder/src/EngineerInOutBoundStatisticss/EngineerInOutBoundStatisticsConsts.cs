/*
 * Holds the length limits for inbound and outbound statistics fields and builds the default sort
 * on StandardOrderId ascending, with an optional entity-name prefix.
 */
namespace Fentavan.EngineeringOrder.EngineerInOutBoundStatisticss
{
    public static class EngineerInOutBoundStatisticsConsts
    {
        private const string DefaultSorting = "{0}StandardOrderId asc";

        /// <summary>
        /// The order, job, info and customer limits here equal those in
        /// EngineerDeliveryPlanDetailConsts. The package code differs: it allows 30 characters here
        /// against 50 for PackageCode there.
        /// </summary>
        public const int StandardOrderIdMaxLength = 30;
        public const int StandardOrderPackageCodeMaxLength = 30;
        public const int Info1MaxLength = 200;
        public const int Info2MaxLength = 200;
        public const int Info3MaxLength = 200;
        public const int Info4MaxLength = 200;
        public const int Info5MaxLength = 200;
        public const int JobNameMaxLength = 100;
        public const int CustomerNameMaxLength = 30;
        public const int CustomerAddressMaxLength = 500;
        public const int CustomerPhoneMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerInOutBoundStatistics." : string.Empty);
        }
    }
}
