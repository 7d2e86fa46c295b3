/*
 * Carries the values for creating one engineer order status record: an order id, a sales order
 * number and fifteen workflow stages. Each stage has a required completion flag, a nullable
 * completion date and a handler name. Nothing in this class keeps those three consistent, so
 * IsDeliveryComplete can be true while DeliveryCompleteDate is null. Data-annotation attributes
 * bound the string lengths, and model validation checks them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.EngineerOrderStatuses
{
    public class EngineerOrderStatusCreateDto
    {
        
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
        
        /// <summary>
        /// Unlike the other handler fields, this one and InstallationCompletionHandler carry no
        /// StringLength limit in this class.
        /// </summary>
        public DateTime? InstallationAcceptCompletionDate { get; set; }
        
        public string InstallationAcceptCompletionHandler { get; set; }
        
        public DateTime? InstallationCompletionDate { get; set; }
        
        public string InstallationCompletionHandler { get; set; }
        
        public DateTime? InStorageCompleteDate { get; set; }
        [StringLength(50)]
        public string InStorageCompleteHandler { get; set; }
        
        /// <summary>
        /// Required on a non-nullable bool never fails, since the value cannot be null. An omitted
        /// flag simply binds as false.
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
        /// Required rejects null, empty and whitespace-only strings, and StringLength rejects
        /// anything over 30 characters, so both "" and a 31-character id fail.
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
        /// The reserved-shipment stage pairs IsReservedShipment with this date and
        /// ReservedShipmentHandler; unlike most other stages, the flag and handler names leave out
        /// "Complete".
        /// </summary>
        public DateTime? ReservedShipmentCompleteDate { get; set; }
        [StringLength(50)]
        public string ReservedShipmentHandler { get; set; }
        /// <summary>
        /// SalesOrderNo is optional: null passes, but a value longer than 30 characters is
        /// rejected.
        /// </summary>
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
