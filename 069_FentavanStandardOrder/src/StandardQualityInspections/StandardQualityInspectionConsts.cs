/*
 * Supplies length limits and a default sort clause, by CardNumber, for StandardQualityInspection
 * data.
 */
namespace Fentavan.StandardOrder.StandardQualityInspections
{
    public static class StandardQualityInspectionConsts
    {
        private const string DefaultSorting = "{0}CardNumber asc";
    
        /// <summary>
        /// CardNumber allows 50 characters here but 30 in StandardTrackingCardConsts, so not every
        /// inspection card number fits a tracking card.
        /// </summary>
        public const int CardNumberMaxLength = 50;
        public const int OrderIdMaxLength = 50;
        public const int QualityInspectionNoMaxLength = 50;
        public const int WSCodeMaxLength = 50;
        public const int RoutingMaxLength = 500;
        public const int AuditorMaxLength = 256;
        

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "StandardQualityInspection." : string.Empty);
        }
    }
}
