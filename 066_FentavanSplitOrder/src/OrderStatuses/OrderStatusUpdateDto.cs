/*
 * Input for changing an order status record, with the same stage layout, OrderId length range and
 * OrderStatusConsts handler limits as the create input. It adds the dispatch stage and three
 * request-only members: ProductionOrderStateSyncEnum, IsSyncProductionOrderStatus and IsReject,
 * which the output DTO does not return. Omitted non-nullable flags bind to false, and omitted
 * nullable handlers and dates bind to null.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Domain.Entities;
using System.ComponentModel.DataAnnotations;
using Fentavan.SalesOrder.SalesOrderFiles;

namespace Fentavan.SplitOrder.OrderStatuses
{
    public class OrderStatusUpdateDto
    {
        /// <summary>
        /// A value shorter than OrderIdMinLength or longer than OrderIdMaxLength fails validation,
        /// and Required also rejects a null or empty value.
        /// </summary>
        [Required]
        [StringLength(OrderStatusConsts.OrderIdMaxLength, MinimumLength = OrderStatusConsts.OrderIdMinLength)]
        public string OrderId { get; set; }
        /// <summary>
        /// The flag is non-nullable, so an omitted value arrives as false.
        /// </summary>
        [Required]
        public bool IsImportComplete { get; set; }
        /// <summary>
        /// This handler has no length attribute, so its length is not validated at this layer.
        /// </summary>
        public string? ImportCompleteHandler { get; set; }
        public DateTime? ImportCompleteDate { get; set; }
        [Required]
        public bool IsAdmitComplete { get; set; }
        [StringLength(OrderStatusConsts.AdmitCompleteHandlerMaxLength)]
        public string? AdmitCompleteHandler { get; set; }
        public DateTime? AdmitCompleteDate { get; set; }
        /// <summary>
        /// Solution, batch order, work order, package, in-storage, out-storage and delivery repeat
        /// this flag, handler and date layout, each handler capped by its own OrderStatusConsts
        /// limit.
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
        /// From this stage on, the flags have no Required attribute.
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
        [StringLength(OrderStatusConsts.InstallationCompletionHandlerMaxLength)]
        public string? InstallationCompletionHandler { get; set; }
        public DateTime? InstallationCompletionDate { get; set; }
        public bool IsInstallationAcceptCompletion { get; set; }
        [StringLength(OrderStatusConsts.InstallationAcceptCompletionHandlerMaxLength)]
        public string? InstallationAcceptCompletionHandler { get; set; }
        public DateTime? InstallationAcceptCompletionDate { get; set; }
        /// <summary>
        /// Non-nullable enum without an initializer, so an omitted value binds to the enum's zero
        /// value.
        /// </summary>
        public ProductionOrderStateSyncEnum ProductionOrderStateSyncEnum { get; set; }
        /// <summary>
        /// IsSyncProductionOrderStatus and IsReject appear only on this input, not on the create or
        /// output DTOs.
        /// </summary>
        public bool IsSyncProductionOrderStatus { get; set; }
        public bool IsReject { get; set; }
        /// <summary>
        /// This flag stands alone, with no handler or date.
        /// </summary>
        public bool IsRejectQuote { get; set; }
        public bool IsOrderPoolReject { get; set; }
        [StringLength(OrderStatusConsts.OrderPoolRejectHandlerMaxLength)]
        public string? OrderPoolRejectHandler { get; set; }
        public DateTime? OrderPoolRejectCompletionDate { get; set; }
        /// <summary>
        /// These dates have no matching flag or handler.
        /// </summary>
        public DateTime? OrderPoolCompletionDate { get; set; }
        public DateTime? SplitOrderCompletionDate { get; set; }
        /// <summary>
        /// Here the date comes before the handler, unlike the other stage groups.
        /// </summary>
        public bool IsCalcuateMaterial { get; set; }
        public DateTime? CalcuateMaterialCompletionDate { get; set; }
        [StringLength(OrderStatusConsts.CalcuateMaterialCompletionHandlerMaxLength)]
        public string? CalcuateMaterialCompletionHandler { get; set; }
        /// <summary>
        /// Dispatch stage, with its handler capped by DispatchCompleteHandlerMaxLength; the create
        /// input has no such fields.
        /// </summary>
        public bool IsDispatchComplete { get; set; }
        [StringLength(OrderStatusConsts.DispatchCompleteHandlerMaxLength)]
        public string? DispatchCompleteHandler { get; set; }
        public DateTime? DispatchCompleteDate { get; set; }
        /// <summary>
        /// Free-text ERP storage status limited to ERPStorageStatusMaxLength.
        /// </summary>
        [StringLength(OrderStatusConsts.ERPStorageStatusMaxLength)]
        public string? ERPStorageStatus { get; set; }
    }
}
