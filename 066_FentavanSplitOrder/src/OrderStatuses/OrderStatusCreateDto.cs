/*
 * Input for creating an order status record, which tracks an order through a series of stages.
 * Most stages form a group of three: a bool flag, a nullable handler string capped by a limit in
 * OrderStatusConsts, and a nullable date. OrderId must fall within a minimum and a maximum length.
 * The flags from import through delivery carry Required, while the later ones do not.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Domain.Entities;
using System.ComponentModel.DataAnnotations;
using Fentavan.SalesOrder.SalesOrderFiles;

namespace Fentavan.SplitOrder.OrderStatuses
{
    public class OrderStatusCreateDto
    {
        /// <summary>
        /// Both bounds come from OrderStatusConsts. A value shorter than OrderIdMinLength or longer
        /// than OrderIdMaxLength fails validation, and Required also rejects a null or empty value.
        /// </summary>
        [Required]
        [StringLength(OrderStatusConsts.OrderIdMaxLength, MinimumLength = OrderStatusConsts.OrderIdMinLength)]
        public string OrderId { get; set; }
        /// <summary>
        /// The flag is a non-nullable bool, so an omitted value arrives as false.
        /// </summary>
        [Required]
        public bool IsImportComplete { get; set; }
        /// <summary>
        /// The handler and the date are nullable, so either may be left null for this stage.
        /// </summary>
        public string? ImportCompleteHandler { get; set; }
        public DateTime? ImportCompleteDate { get; set; }
        [Required]
        public bool IsAdmitComplete { get; set; }
        [StringLength(OrderStatusConsts.AdmitCompleteHandlerMaxLength)]
        public string? AdmitCompleteHandler { get; set; }
        public DateTime? AdmitCompleteDate { get; set; }
        /// <summary>
        /// Each following stage repeats this layout, with its handler limit named after the stage
        /// in OrderStatusConsts.
        /// </summary>
        [Required]
        public bool IsSolutionComplete { get; set; }
        [StringLength(OrderStatusConsts.SolutionCompleteHandlerMaxLength)]
        public string? SolutionCompleteHandler { get; set; }
        public DateTime? SolutionCompleteDate { get; set; }
        [Required]
        public bool IsBatchOrderComplete { get; set; }
        [StringLength(OrderStatusConsts.BatchOrderCompleteHandlerMaxLength)]
        public string? BatchOrderCompleteHandler { get; set; }
        public DateTime? BatchOrderCompleteDate { get; set; }
        [Required]
        public bool IsWorkOrderComplete { get; set; }
        [StringLength(OrderStatusConsts.WorkOrderCompleteHandlerMaxLength)]
        public string? WorkOrderCompleteHandler { get; set; }
        public DateTime? WorkOrderCompleteDate { get; set; }
        [Required]
        public bool IsPackageComplete { get; set; }
        [StringLength(OrderStatusConsts.PackageCompleteHandlerMaxLength)]
        public string? PackageCompleteHandler { get; set; }
        public DateTime? PackageCompleteDate { get; set; }
        [Required]
        public bool IsInStorageComplete { get; set; }
        [StringLength(OrderStatusConsts.InStorageCompleteHandlerMaxLength)]
        public string? InStorageCompleteHandler { get; set; }
        public DateTime? InStorageCompleteDate { get; set; }
        [Required]
        public bool IsOutStorageComplete { get; set; }
        [StringLength(OrderStatusConsts.OutStorageCompleteHandlerMaxLength)]
        public string? OutStorageCompleteHandler { get; set; }
        public DateTime? OutStorageCompleteDate { get; set; }
        [Required]
        public bool IsDeliveryComplete { get; set; }
        [StringLength(OrderStatusConsts.DeliveryCompleteHandlerMaxLength)]
        public string? DeliveryCompleteHandler { get; set; }
        public DateTime? DeliveryCompleteDate { get; set; }
        /// <summary>
        /// From this stage on, the flags have no Required attribute; an omitted flag still binds to
        /// false.
        /// </summary>
        public bool IsWaitingForShipmentAppointment { get; set; }
        [StringLength(OrderStatusConsts.WaitingForShipmentAppointmentHandlerMaxLength)]
        public string? WaitingForShipmentAppointmentHandler { get; set; }
        public DateTime? WaitingForShipmentAppointmentCompleteDate { get; set; }
        public bool IsReservedShipment { get; set; }
        [StringLength(OrderStatusConsts.ReservedShipmentHandlerMaxLength)]
        public string? ReservedShipmentHandler { get; set; }
        public DateTime? ReservedShipmentCompleteDate { get; set; }
        public bool IsScheduledLoadingPlan { get; set; }
        [StringLength(OrderStatusConsts.ScheduledLoadingPlanHandlerMaxLength)]
        public string? ScheduledLoadingPlanHandler { get; set; }
        public DateTime? ScheduledLoadingPlanCompleteDate { get; set; }
        public bool IsReceiptCompletion { get; set; }
        [StringLength(OrderStatusConsts.ReceiptCompletionHandlerMaxLength)]
        public string? ReceiptCompletionHandler { get; set; }
        public DateTime? ReceiptCompletionDate { get; set; }
        public bool IsInstallationCompletion { get; set; }
        [StringLength(OrderStatusConsts.InstallationCompletionHandlerMaxLength)]
        public string? InstallationCompletionHandler { get; set; }
        public DateTime? InstallationCompletionDate { get; set; }
        public bool IsInstallationAcceptCompletion { get; set; }
        [StringLength(OrderStatusConsts.InstallationAcceptCompletionHandlerMaxLength)]
        public string? InstallationAcceptCompletionHandler { get; set; }
        public DateTime? InstallationAcceptCompletionDate { get; set; }
        /// <summary>
        /// This flag stands alone, with no handler or date beside it.
        /// </summary>
        public bool IsRejectQuote { get; set; }
        public bool IsOrderPoolReject { get; set; }
        [StringLength(OrderStatusConsts.OrderPoolRejectHandlerMaxLength)]
        public string? OrderPoolRejectHandler { get; set; }
        public DateTime? OrderPoolRejectCompletionDate { get; set; }
        /// <summary>
        /// OrderPoolCompletionDate and SplitOrderCompletionDate are dates with no matching flag or
        /// handler in this DTO.
        /// </summary>
        public DateTime? OrderPoolCompletionDate { get; set; }
        public DateTime? SplitOrderCompletionDate { get; set; }
        /// <summary>
        /// For this stage the date comes before the handler, the reverse of the other groups.
        /// </summary>
        public bool IsCalcuateMaterial { get; set; }
        public DateTime? CalcuateMaterialCompletionDate { get; set; }
        [StringLength(OrderStatusConsts.CalcuateMaterialCompletionHandlerMaxLength)]
        public string? CalcuateMaterialCompletionHandler { get; set; }
        /// <summary>
        /// Free-text status capped at ERPStorageStatusMaxLength. Dispatch stage fields appear on
        /// the update and output DTOs but not here, so a create request cannot set them.
        /// </summary>
        [StringLength(OrderStatusConsts.ERPStorageStatusMaxLength)]
        public string? ERPStorageStatus { get; set; }
    }
}
