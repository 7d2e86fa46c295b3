namespace Fentavan.SplitOrder.OrderStatuses;

/// <summary>
/// The order status steps that a status change or a synchronization sets, matched by member name.
/// </summary>
public enum OrderStatusEnum
{
    IsImportComplete = 0,
    IsAdmitComplete,
    IsSolutionComplete,
    IsBatchOrderComplete,
    IsWorkOrderComplete,
    IsPackageComplete,
    IsInStorageComplete,
    IsOutStorageComplete,
    IsDeliveryComplete,
    IsWaitingForShipmentAppointment,
    IsReservedShipment,
    IsScheduledLoadingPlan,
    IsReceiptCompletion,
    IsInstallationCompletion,
    IsInstallationAcceptCompletion,
    IsSolutioning,
    IsBatchOrdering,
    IsWorkOrdering,
    IsPackaging,
    IsInStoraging,
    IsOutStoraging,
    IsDeliverying,
    IsReceipting,
    IsInstallationing,
    IsInstallationAccepting
}
