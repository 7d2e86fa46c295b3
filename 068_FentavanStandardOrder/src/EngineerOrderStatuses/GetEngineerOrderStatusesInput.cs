/*
 * Collects the optional criteria a caller can pass when listing engineer order statuses, on top of
 * the paging and sorting values inherited from PagedAndSortedResultRequestDto. Every criterion is
 * nullable or a reference type, so each can be left unset. Each of the fifteen stages offers a Min
 * and Max date bound, a handler string and a nullable flag, alongside OrderId, SalesOrderNo and a
 * general FilterText. No validation attributes are declared, so lengths and ranges are not checked
 * here.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderStatuses
{
    public class GetEngineerOrderStatusesInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// A single free-text value, separate from the per-field criteria below; nothing here
        /// limits its length.
        /// </summary>
        public string FilterText { get; set; }

        /// <summary>
        /// Min and Max are separate nullable values, so a range may be open on either side, for
        /// example with only AdmitCompleteDateMin set. Nothing here checks that Min is not later
        /// than Max.
        /// </summary>
        public DateTime? AdmitCompleteDateMin { get; set; }
        public DateTime? AdmitCompleteDateMax { get; set; }
        
        public string AdmitCompleteHandler { get; set; }
        public DateTime? BatchOrderCompleteDateMin { get; set; }
        public DateTime? BatchOrderCompleteDateMax { get; set; }
        
        public string BatchOrderCompleteHandler { get; set; }
        public DateTime? DeliveryCompleteDateMin { get; set; }
        public DateTime? DeliveryCompleteDateMax { get; set; }
        
        public string DeliveryCompleteHandler { get; set; }
        public DateTime? ImportCompleteDateMin { get; set; }
        public DateTime? ImportCompleteDateMax { get; set; }
        
        public string ImportCompleteHandler { get; set; }
        public DateTime? InstallationAcceptCompletionDateMin { get; set; }
        public DateTime? InstallationAcceptCompletionDateMax { get; set; }
        
        public string InstallationAcceptCompletionHandler { get; set; }
        public DateTime? InstallationCompletionDateMin { get; set; }
        public DateTime? InstallationCompletionDateMax { get; set; }
        
        public string InstallationCompletionHandler { get; set; }
        public DateTime? InStorageCompleteDateMin { get; set; }
        public DateTime? InStorageCompleteDateMax { get; set; }
        
        public string InStorageCompleteHandler { get; set; }
        /// <summary>
        /// A bool? has three states: null leaves the flag unset, while true and false stay distinct
        /// values that a non-nullable bool could not tell apart from "not given".
        /// </summary>
        public bool? IsAdmitComplete { get; set; }
        
        public bool? IsBatchOrderComplete { get; set; }
        
        public bool? IsDeliveryComplete { get; set; }
        
        public bool? IsImportComplete { get; set; }
        
        public bool? IsInstallationAcceptCompletion { get; set; }
        
        public bool? IsInstallationCompletion { get; set; }
        
        public bool? IsInStorageComplete { get; set; }
        
        public bool? IsOutStorageComplete { get; set; }
        
        public bool? IsPackageComplete { get; set; }
        
        public bool? IsReceiptCompletion { get; set; }
        
        public bool? IsReservedShipment { get; set; }
        
        public bool? IsScheduledLoadingPlan { get; set; }
        
        public bool? IsSolutionComplete { get; set; }
        
        public bool? IsWaitingForShipmentAppointment { get; set; }
        
        public bool? IsWorkOrderComplete { get; set; }
        
        /// <summary>
        /// Unlike in the create and update DTOs, OrderId here is neither required nor
        /// length-limited.
        /// </summary>
        public string OrderId { get; set; }
        public DateTime? OutStorageCompleteDateMin { get; set; }
        public DateTime? OutStorageCompleteDateMax { get; set; }
        
        public string OutStorageCompleteHandler { get; set; }
        public DateTime? PackageCompleteDateMin { get; set; }
        public DateTime? PackageCompleteDateMax { get; set; }
        
        public string PackageCompleteHandler { get; set; }
        public DateTime? ReceiptCompletionDateMin { get; set; }
        public DateTime? ReceiptCompletionDateMax { get; set; }
        
        public string ReceiptCompletionHandler { get; set; }
        /// <summary>
        /// The reserved-shipment bounds use the ReservedShipmentCompleteDate name, matching the
        /// IsReservedShipment flag and the ReservedShipmentHandler filter below.
        /// </summary>
        public DateTime? ReservedShipmentCompleteDateMin { get; set; }
        public DateTime? ReservedShipmentCompleteDateMax { get; set; }
        
        public string ReservedShipmentHandler { get; set; }
        
        public string SalesOrderNo { get; set; }
        public DateTime? ScheduledLoadingPlanCompleteDateMin { get; set; }
        public DateTime? ScheduledLoadingPlanCompleteDateMax { get; set; }
        
        public string ScheduledLoadingPlanHandler { get; set; }
        public DateTime? SolutionCompleteDateMin { get; set; }
        public DateTime? SolutionCompleteDateMax { get; set; }
        
        public string SolutionCompleteHandler { get; set; }
        public DateTime? WaitingForShipmentAppointmentCompleteDateMin { get; set; }
        public DateTime? WaitingForShipmentAppointmentCompleteDateMax { get; set; }
        
        public string WaitingForShipmentAppointmentHandler { get; set; }
        /// <summary>
        /// The last stage follows the same Min, Max and handler pattern as all the stages above.
        /// </summary>
        public DateTime? WorkOrderCompleteDateMin { get; set; }
        public DateTime? WorkOrderCompleteDateMax { get; set; }
        
        public string WorkOrderCompleteHandler { get; set; }
    }
}
