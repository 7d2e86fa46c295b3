/*
 * Length limits for abnormal part detail fields, such as plan, order, barcode, material, station
 * and routing text, plus a default sort order of PlanNo ascending for listing them.
 */
namespace Fentavan.ProductionScheduling.AbnormalPartDetails
{
    public static class AbnormalPartDetailConsts
    {
        /// <summary>
        /// The {0} slot takes an optional entity prefix, so the same clause works on a bare column
        /// or on an entity-qualified one.
        /// </summary>
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 100;
        public const int OrderIdMaxLength = 30;
        public const int DetailNameMaxLength = 255;
        public const int BarcodeMaxLength = 32;
        public const int MatidMaxLength = 100;
        public const int MatnameMaxLength = 100;
        public const int AbnormalRemarkMaxLength = 100;
        public const int ResponsibleMaxLength = 100;
        public const int StationMaxLength = 30;
        public const int ProcessMaxLength = 30;
        public const int WorkGroupMaxLength = 30;
        public const int RoutingMaxLength = 500;
        public const int SolutionMaxLength = 500;
        public const int ProcessedMaxLength = 500;
        public const int FCodeMaxLength = 20;

        /// <summary>
        /// True gives "AbnormalPartDetail.PlanNo asc", and false gives "PlanNo asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "AbnormalPartDetail." : string.Empty);
        }
    }
}
