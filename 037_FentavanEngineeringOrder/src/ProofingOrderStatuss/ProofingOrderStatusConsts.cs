/*
 * Holds length limits for proofing-order status strings and a default sort by AdmitCompleteDate
 * ascending. Each of the thirteen handler fields allows 50 characters, and OrderId allows 30.
 */
namespace Fentavan.EngineeringOrder.ProofingOrderStatuss
{
    public static class ProofingOrderStatusConsts
    {
        private const string DefaultSorting = "{0}AdmitCompleteDate asc";
        /// <summary>
        /// The handler limits are separate constants, so changing one leaves the other twelve at
        /// 50.
        /// </summary>
        public const int AdmitCompleteHandlerMaxLength = 50;
        public const int BatchOrderCompleteHandlerMaxLength = 50;
        public const int DeliveryCompleteHandlerMaxLength = 50;
        public const int ImportCompleteHandlerMaxLength = 50;
        public const int InStorageCompleteHandlerMaxLength = 50;
        public const int OrderIdMaxLength = 30;
        public const int OutStorageCompleteHandlerMaxLength = 50;
        public const int PackageCompleteHandlerMaxLength = 50;
        public const int ReceiptCompletionHandlerMaxLength = 50;
        public const int ReservedShipmentHandlerMaxLength = 50;
        public const int ScheduledLoadingPlanHandlerMaxLength = 50;
        public const int SolutionCompleteHandlerMaxLength = 50;
        public const int WaitingForShipmentAppointmentHandlerMaxLength = 50;
        public const int WorkOrderCompleteHandlerMaxLength = 50;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "ProofingOrderStatus.AdmitCompleteDate asc". Passing false gives
            // "AdmitCompleteDate asc".
            return string.Format(DefaultSorting, withEntityName ? "ProofingOrderStatus." : string.Empty);
        }
    }
}
