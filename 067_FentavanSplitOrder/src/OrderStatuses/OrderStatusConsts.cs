/*
 * Holds length limits for OrderStatus fields and the default sort text, which orders by OrderId
 * ascending. OrderId is the only field given a minimum as well as a maximum.
 */
namespace Fentavan.SplitOrder.OrderStatuses;

public static class OrderStatusConsts
{
    private const string DefaultSorting = "{0}OrderId asc";

    public const int OrderIdMinLength = 1;
    public const int OrderIdMaxLength = 30;
    /// <summary>
    /// All seventeen Handler limits from here down share 256, but they are separate constants, so
    /// each can change on its own.
    /// </summary>
    public const int AdmitCompleteHandlerMaxLength = 256;
    public const int SolutionCompleteHandlerMaxLength = 256;
    public const int BatchOrderCompleteHandlerMaxLength = 256;
    public const int WorkOrderCompleteHandlerMaxLength = 256;
    public const int PackageCompleteHandlerMaxLength = 256;
    public const int InStorageCompleteHandlerMaxLength = 256;
    public const int OutStorageCompleteHandlerMaxLength = 256;
    public const int DeliveryCompleteHandlerMaxLength = 256;
    public const int WaitingForShipmentAppointmentHandlerMaxLength = 256;
    public const int ReservedShipmentHandlerMaxLength = 256;
    public const int ScheduledLoadingPlanHandlerMaxLength = 256;
    public const int ReceiptCompletionHandlerMaxLength = 256;
    public const int InstallationCompletionHandlerMaxLength = 256;
    public const int InstallationAcceptCompletionHandlerMaxLength = 256;
    public const int OrderPoolRejectHandlerMaxLength = 256;
    public const int CalcuateMaterialCompletionHandlerMaxLength = 256;
    public const int DispatchCompleteHandlerMaxLength = 256;
    /// <summary>
    /// ERPStorageStatus has a limit of 50 and is the only text limit here other than OrderId and
    /// the Handler fields.
    /// </summary>
    public const int ERPStorageStatusMaxLength = 50;
    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "OrderStatus.OrderId asc"; false yields "OrderId asc".
        return string.Format(DefaultSorting, withEntityName ? "OrderStatus." : string.Empty);
    }
}
