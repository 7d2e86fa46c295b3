/*
 * Gives tracking card scan records a default ordering by PlanNo and the length limits of their
 * text fields.
 */
namespace Fentavan.StandardOrder.StandardOrderTrackingCardScanRecords
{
    public static class StandardOrderTrackingCardScanRecordConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True yields "StandardOrderTrackingCardScanRecord.PlanNo asc" and false yields
            // "PlanNo asc".
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderTrackingCardScanRecord." : string.Empty);
        }

        #region Constants
        /// <summary>
        /// PlanNo allows 40 and UserName allows 256, while the code and number fields range from 20
        /// to 30.
        /// </summary>
        public const int PlanNoMaxLength = 40;
        public const int OrderIdMaxLength = 30;
        public const int WonoMaxLength = 30;
        public const int OperationCodeMaxLength = 20;
        public const int MachineCodeMaxLength = 20;
        public const int CardNumberMaxLength = 30;
        public const int UserNameMaxLength = 256;
        public const int WSCodeMaxLength = 20;
        public const int QuantitativeCodeMaxLength = 20;
        #endregion
    }
}
