/*
 * Carries the full set of values for changing an existing engineer order status, with the same
 * fields and validation limits as the create DTO. It declares no Id, so the record being changed
 * is not identified by this object. Every stage flag is a required non-nullable bool, so a flag
 * left out of the input binds as false. The DTO has no way to express "leave this flag as it is".
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.EngineerOrderStatuses
{
    public class EngineerOrderStatusUpdateDto
    {
        
        /// <summary>
        /// Nullable, so null is a valid value. No check ties it to IsAdmitComplete or orders it
        /// against other stage dates, so WorkOrderCompleteDate may be earlier than
        /// ImportCompleteDate.
        /// </summary>
        public DateTime? AdmitCompleteDate { get; set; }
        [StringLength(50)]
        public string AdmitCompleteHandler { get; set; }
        
        public DateTime? BatchOrderCompleteDate { get; set; }
        [StringLength(50)]
        public string BatchOrderCompleteHandler { get; set; }
        
        public DateTime? DeliveryCompleteDate { get; set; }
        [StringLength(50)]
        public string DeliveryCompleteHandler { get; set; }
        
        public DateTime? ImportCompleteDate { get; set; }
        [StringLength(50)]
        public string ImportCompleteHandler { get; set; }
        
        public DateTime? InstallationAcceptCompletionDate { get; set; }
        
        /// <summary>
        /// This handler and InstallationCompletionHandler have no StringLength limit, while the
        /// other handler fields stop at 50 characters; for example, a 51-character
        /// AdmitCompleteHandler fails.
        /// </summary>
        public string InstallationAcceptCompletionHandler { get; set; }
        
        public DateTime? InstallationCompletionDate { get; set; }
        
        public string InstallationCompletionHandler { get; set; }
        
        public DateTime? InStorageCompleteDate { get; set; }
        [StringLength(50)]
        public string InStorageCompleteHandler { get; set; }
        
        /// <summary>
        /// An omitted flag binds as false and still passes Required, because a bool can never be
        /// null.
        /// </summary>
        [Required]
        public bool IsAdmitComplete { get; set; }
        
        [Required]
        public bool IsBatchOrderComplete { get; set; }
        
        [Required]
        public bool IsDeliveryComplete { get; set; }
        
        [Required]
        public bool IsImportComplete { get; set; }
        
        [Required]
        public bool IsInstallationAcceptCompletion { get; set; }
        
        [Required]
        public bool IsInstallationCompletion { get; set; }
        
        [Required]
        public bool IsInStorageComplete { get; set; }
        
        [Required]
        public bool IsOutStorageComplete { get; set; }
        
        [Required]
        public bool IsPackageComplete { get; set; }
        
        [Required]
        public bool IsReceiptCompletion { get; set; }
        
        [Required]
        public bool IsReservedShipment { get; set; }
        
        [Required]
        public bool IsScheduledLoadingPlan { get; set; }
        
        [Required]
        public bool IsSolutionComplete { get; set; }
        
        [Required]
        public bool IsWaitingForShipmentAppointment { get; set; }
        
        [Required]
        public bool IsWorkOrderComplete { get; set; }
        
        /// <summary>
        /// Required and capped at 30 characters, so null, empty, whitespace-only and 31-character
        /// values all fail validation.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        
        public DateTime? OutStorageCompleteDate { get; set; }
        [StringLength(50)]
        public string OutStorageCompleteHandler { get; set; }
        
        public DateTime? PackageCompleteDate { get; set; }
        [StringLength(50)]
        public string PackageCompleteHandler { get; set; }
        
        public DateTime? ReceiptCompletionDate { get; set; }
        [StringLength(50)]
        public string ReceiptCompletionHandler { get; set; }
        
        /// <summary>
        /// Belongs to the reserved-shipment stage together with IsReservedShipment and
        /// ReservedShipmentHandler, whose names differ from the usual CompleteHandler pattern.
        /// </summary>
        public DateTime? ReservedShipmentCompleteDate { get; set; }
        [StringLength(50)]
        public string ReservedShipmentHandler { get; set; }
        [StringLength(30)]
        public string SalesOrderNo { get; set; }
        
        public DateTime? ScheduledLoadingPlanCompleteDate { get; set; }
        [StringLength(50)]
        public string ScheduledLoadingPlanHandler { get; set; }
        
        public DateTime? SolutionCompleteDate { get; set; }
        [StringLength(50)]
        public string SolutionCompleteHandler { get; set; }
        
        public DateTime? WaitingForShipmentAppointmentCompleteDate { get; set; }
        [StringLength(50)]
        public string WaitingForShipmentAppointmentHandler { get; set; }
        
        public DateTime? WorkOrderCompleteDate { get; set; }
        [StringLength(50)]
        public string WorkOrderCompleteHandler { get; set; }
    }
}
