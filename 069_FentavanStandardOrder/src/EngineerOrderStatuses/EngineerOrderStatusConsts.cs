/*
 * Defines the default ordering by AdmitCompleteDate for engineer order statuses and the length
 * limits of their fields. Every handler field shares the same cap of 50, while OrderId and
 * SalesOrderNo use 30.
 */
namespace Fentavan.StandardOrder.EngineerOrderStatuses
{
    public static class EngineerOrderStatusConsts
    {
        private const string DefaultSorting = "{0}AdmitCompleteDate asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            // With withEntityName true the result reads "EngineerOrderStatus.AdmitCompleteDate
            // asc"; with false the property stands unqualified as "AdmitCompleteDate asc".
            return string.Format(DefaultSorting, withEntityName ? "EngineerOrderStatus." : string.Empty);
        }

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
        public const int SalesOrderNoMaxLength = 30;
        public const int ScheduledLoadingPlanHandlerMaxLength = 50;
        public const int SolutionCompleteHandlerMaxLength = 50;
        public const int WaitingForShipmentAppointmentHandlerMaxLength = 50;
        public const int WorkOrderCompleteHandlerMaxLength = 50;
    }
}
