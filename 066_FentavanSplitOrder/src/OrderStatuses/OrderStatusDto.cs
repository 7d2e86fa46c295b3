/*
 * Returned form of an order status record: AuditedEntityDto<Guid> adds the Guid Id and audit
 * fields. Each stage is a bool flag with a nullable handler and date, as in the inputs. There are
 * no validation attributes, and the DTO carries members the create input lacks: three nullable
 * counts and the dispatch stage fields.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Domain.Entities;

namespace Fentavan.SplitOrder.OrderStatuses
{
    public class OrderStatusDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }
        /// <summary>
        /// IsImportComplete through IsDeliveryComplete are the stages whose flags carry Required on
        /// the create and update inputs.
        /// </summary>
        public bool IsImportComplete { get; set; }
        public string? ImportCompleteHandler { get; set; }
        public DateTime? ImportCompleteDate { get; set; }
        public bool IsAdmitComplete { get; set; }
        public string? AdmitCompleteHandler { get; set; }
        public DateTime? AdmitCompleteDate { get; set; }
        public bool IsSolutionComplete { get; set; }
        public string? SolutionCompleteHandler { get; set; }
        public DateTime? SolutionCompleteDate { get; set; }
        public bool IsBatchOrderComplete { get; set; }
        public string? BatchOrderCompleteHandler { get; set; }
        public DateTime? BatchOrderCompleteDate { get; set; }
        public bool IsWorkOrderComplete { get; set; }
        public string? WorkOrderCompleteHandler { get; set; }
        public DateTime? WorkOrderCompleteDate { get; set; }
        public bool IsPackageComplete { get; set; }
        public string? PackageCompleteHandler { get; set; }
        public DateTime? PackageCompleteDate { get; set; }
        public bool IsInStorageComplete { get; set; }
        public string? InStorageCompleteHandler { get; set; }
        public DateTime? InStorageCompleteDate { get; set; }
        public bool IsOutStorageComplete { get; set; }
        public string? OutStorageCompleteHandler { get; set; }
        public DateTime? OutStorageCompleteDate { get; set; }
        public bool IsDeliveryComplete { get; set; }
        public string? DeliveryCompleteHandler { get; set; }
        public DateTime? DeliveryCompleteDate { get; set; }
        /// <summary>
        /// These nullable counts appear on neither the create nor the update input, so no create or
        /// update request carries them; null means no count is present.
        /// </summary>
        public int? Packagetotal { get; set; }
        public int? InBoundscount { get; set; }
        public int? OutBoundscount { get; set; }
        /// <summary>
        /// From here on, the stages are those whose flags are not marked Required on the inputs.
        /// </summary>
        public bool IsWaitingForShipmentAppointment { get; set; }
        public string? WaitingForShipmentAppointmentHandler { get; set; }
        public DateTime? WaitingForShipmentAppointmentCompleteDate { get; set; }
        public bool IsReservedShipment { get; set; }
        public string? ReservedShipmentHandler { get; set; }
        public DateTime? ReservedShipmentCompleteDate { get; set; }
        public bool IsScheduledLoadingPlan { get; set; }
        public string? ScheduledLoadingPlanHandler { get; set; }
        public DateTime? ScheduledLoadingPlanCompleteDate { get; set; }
        public bool IsReceiptCompletion { get; set; }
        public string? ReceiptCompletionHandler { get; set; }
        public DateTime? ReceiptCompletionDate { get; set; }
        public bool IsInstallationCompletion { get; set; }
        public string? InstallationCompletionHandler { get; set; }
        public DateTime? InstallationCompletionDate { get; set; }
        public bool IsInstallationAcceptCompletion { get; set; }
        public string? InstallationAcceptCompletionHandler { get; set; }
        public DateTime? InstallationAcceptCompletionDate { get; set; }
        /// <summary>
        /// This flag stands alone, with no handler or date.
        /// </summary>
        public bool IsRejectQuote { get; set; }
        public bool IsOrderPoolReject { get; set; }
        public string? OrderPoolRejectHandler { get; set; }
        public DateTime? OrderPoolRejectCompletionDate { get; set; }
        /// <summary>
        /// These dates have no matching flag or handler.
        /// </summary>
        public DateTime? OrderPoolCompletionDate { get; set; }
        public DateTime? SplitOrderCompletionDate { get; set; }
        /// <summary>
        /// For this stage the date comes before the handler.
        /// </summary>
        public bool IsCalcuateMaterial { get; set; }
        public DateTime? CalcuateMaterialCompletionDate { get; set; }
        public string? CalcuateMaterialCompletionHandler { get; set; }
        /// <summary>
        /// Dispatch stage fields, which the update input also has.
        /// </summary>
        public bool IsDispatchComplete { get; set; }
        public string? DispatchCompleteHandler { get; set; }
        public DateTime? DispatchCompleteDate { get; set; }
        /// <summary>
        /// Free-text ERP storage status; it has no length bound here because this DTO carries no
        /// attributes.
        /// </summary>
        public string? ERPStorageStatus { get; set; }
    }
}
