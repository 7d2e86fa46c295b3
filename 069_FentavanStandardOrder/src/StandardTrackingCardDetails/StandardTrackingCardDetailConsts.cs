/*
 * Supplies length limits and a default sort clause, by Description, for StandardTrackingCardDetail
 * data.
 */
namespace Fentavan.StandardOrder.StandardTrackingCardDetails
{
    public static class StandardTrackingCardDetailConsts
    {
        private const string DefaultSorting = "{0}Description asc";
    
        public const int OrderIdMaxLength = 30;
        public const int DescriptionMaxLength = 500;
        /// <summary>
        /// CardNumber allows 50 here, 20 more than StandardTrackingCardConsts.CardNumberMaxLength.
        /// </summary>
        public const int CardNumberMaxLength = 50;
        public const int SourceBatchNoMaxLength = 50;
        

        public static string GetDefaultSorting(bool withEntityName)
        {
            // The prefixed form is "StandardTrackingCardDetail.Description asc".
            return string.Format(DefaultSorting, withEntityName ? "StandardTrackingCardDetail." : string.Empty);
        }
    }
}
