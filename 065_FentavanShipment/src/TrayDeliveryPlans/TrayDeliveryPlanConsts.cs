/*
 * Holds the maximum lengths for tray delivery plan fields and the default sort, which orders by
 * AuditDate ascending.
 */
namespace Fentavan.Shipment.TrayDeliveryPlans
{
    public static class TrayDeliveryPlanConsts
    {
        /// <summary>
        /// AuditDate, the sort column, has no length constant here, unlike the sort columns of the
        /// other consts classes.
        /// </summary>
        private const string DefaultSorting = "{0}AuditDate asc";

        public const int AuditorMaxLength = 256;
        /// <summary>
        /// CarType is bounded at 30 characters.
        /// </summary>
        public const int CarTypeMaxLength = 30;
        public const int ConsigneeAddressMaxLength = 300;
        public const int ConsigneeNameMaxLength = 256;
        public const int ConsigneeTelMaxLength = 300;
        public const int DriverNameMaxLength = 256;
        public const int DriverTelMaxLength = 300;
        public const int FCodeMaxLength = 20;
        public const int LicensePlateNoMaxLength = 50;
        public const int LogisticsInfoMaxLength = 100;
        public const int RemarkMaxLength = 500;
        public const int TrayDeliveryPlanNoMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // For example, true returns "TrayDeliveryPlan.AuditDate asc".
            return string.Format(DefaultSorting, withEntityName ? "TrayDeliveryPlan." : string.Empty);
        }
    }
}
