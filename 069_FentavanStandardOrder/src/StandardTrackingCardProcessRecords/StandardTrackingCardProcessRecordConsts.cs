/*
 * Supplies length limits and a default sort clause, by TrackingCardId, for
 * StandardTrackingCardProcessRecord data.
 */
namespace Fentavan.StandardOrder.StandardTrackingCardProcessRecords
{
    public static class StandardTrackingCardProcessRecordConsts
    {
        private const string DefaultSorting = "{0}TrackingCardId asc";
    
        public const int CardNumberMaxLength = 30;
        public const int OPCodeMaxLength = 20;
        public const int MDCodeMaxLength = 20;
        /// <summary>
        /// Remark at 2000 and Handler at 1000 are the largest limits among these constants classes.
        /// </summary>
        public const int RemarkMaxLength = 2000;
        public const int WonoMaxLength = 30;
        /// <summary>
        /// PlanNo allows 40 and Wono 30 here, while StandardWorkOrderConsts allows 40 for Wono.
        /// </summary>
        public const int PlanNoMaxLength = 40;
        public const int HandlerMaxLength = 1000;
        public const int QuantitativeCodeMaxLength = 20;
        

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "StandardTrackingCardProcessRecord." : string.Empty);
        }
    }
}
