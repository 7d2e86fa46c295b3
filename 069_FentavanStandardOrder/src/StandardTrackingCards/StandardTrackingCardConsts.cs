/*
 * Supplies length limits and a default sort clause, by CardNumber, for StandardTrackingCard data.
 */
namespace Fentavan.StandardOrder.StandardTrackingCards
{
    public static class StandardTrackingCardConsts
    {
        private const string DefaultSorting = "{0}CardNumber asc";
    
        public const int CardNumberMaxLength = 30;
        /// <summary>
        /// Wono allows 30 characters here but 40 in the work order and work order detail constants.
        /// </summary>
        public const int WonoMaxLength = 30;
        public const int PlanNoMaxLength = 40;
        public const int CurrentOPCodeMaxLength = 20;
        public const int WSCodeMaxLength = 50;
        

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "StandardTrackingCard." : string.Empty);
        }
    }
}
