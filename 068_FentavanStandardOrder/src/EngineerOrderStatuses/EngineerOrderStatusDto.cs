/*
 * Returns a stored engineer order status with the same stage flags, dates and handler names as the
 * create and update DTOs, but without validation attributes. The base class supplies the Guid Id
 * and the creation and last-modification audit fields. Each of the fifteen stages appears as an Is
 * flag, a nullable completion date and a handler string, and the class does not tie these
 * together.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderStatuses
{
    public class EngineerOrderStatusDto : AuditedEntityDto<Guid>
    { 
        
        /// <summary>
        /// A null date means no completion time is held for the stage, regardless of the matching
        /// flag: IsAdmitComplete may be true while this is still null.
        /// </summary>
        public DateTime? AdmitCompleteDate { get; set; }
        public string AdmitCompleteHandler { get; set; }
        
        public DateTime? BatchOrderCompleteDate { get; set; }
        public string BatchOrderCompleteHandler { get; set; }
        
        public DateTime? DeliveryCompleteDate { get; set; }
        public string DeliveryCompleteHandler { get; set; }
        
        public DateTime? ImportCompleteDate { get; set; }
        public string ImportCompleteHandler { get; set; }
        
        public DateTime? InstallationAcceptCompletionDate { get; set; }
        
        public string InstallationAcceptCompletionHandler { get; set; }
        
        public DateTime? InstallationCompletionDate { get; set; }
        
        public string InstallationCompletionHandler { get; set; }
        
        public DateTime? InStorageCompleteDate { get; set; }
        public string InStorageCompleteHandler { get; set; }
        
        /// <summary>
        /// A plain bool, so the DTO always reports a definite true or false for every stage and
        /// never an unknown state.
        /// </summary>
        public bool IsAdmitComplete { get; set; }
        
        public bool IsBatchOrderComplete { get; set; }
        
        public bool IsDeliveryComplete { get; set; }
        
        public bool IsImportComplete { get; set; }
        
        public bool IsInstallationAcceptCompletion { get; set; }
        
        public bool IsInstallationCompletion { get; set; }
        
        public bool IsInStorageComplete { get; set; }
        
        public bool IsOutStorageComplete { get; set; }
        
        public bool IsPackageComplete { get; set; }
        
        public bool IsReceiptCompletion { get; set; }
        
        public bool IsReservedShipment { get; set; }
        
        public bool IsScheduledLoadingPlan { get; set; }
        
        public bool IsSolutionComplete { get; set; }
        
        public bool IsWaitingForShipmentAppointment { get; set; }
        
        public bool IsWorkOrderComplete { get; set; }
        
        /// <summary>
        /// No Required or length check applies on this read model; those limits are declared only
        /// on the create and update DTOs.
        /// </summary>
        public string OrderId { get; set; }
        
        public DateTime? OutStorageCompleteDate { get; set; }
        public string OutStorageCompleteHandler { get; set; }
        
        public DateTime? PackageCompleteDate { get; set; }
        public string PackageCompleteHandler { get; set; }
        
        public DateTime? ReceiptCompletionDate { get; set; }
        public string ReceiptCompletionHandler { get; set; }
        
        /// <summary>
        /// Although its handler name leaves out "Complete", this date belongs with
        /// IsReservedShipment and ReservedShipmentHandler.
        /// </summary>
        public DateTime? ReservedShipmentCompleteDate { get; set; }
        public string ReservedShipmentHandler { get; set; }
        
        /// <summary>
        /// Limited to 30 characters on the create and update DTOs, like OrderId, but not required
        /// there.
        /// </summary>
        public string SalesOrderNo { get; set; }
        
        public DateTime? ScheduledLoadingPlanCompleteDate { get; set; }
        public string ScheduledLoadingPlanHandler { get; set; }
        
        public DateTime? SolutionCompleteDate { get; set; }
        public string SolutionCompleteHandler { get; set; }
        
        public DateTime? WaitingForShipmentAppointmentCompleteDate { get; set; }
        public string WaitingForShipmentAppointmentHandler { get; set; }
        
        public DateTime? WorkOrderCompleteDate { get; set; }
        public string WorkOrderCompleteHandler { get; set; }
    }
}
