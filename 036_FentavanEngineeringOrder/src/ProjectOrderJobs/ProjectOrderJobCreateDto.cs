/*
 * Input for creating a single project order job; ABP checks the attributes before the service
 * runs. JobCode and JobName are required and capped at 100 characters. Other text fields have
 * their own limits, e.g. 30 for SalesOrderId and CustomerPhone, and 500 for the address, remark
 * and invalid reason.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProjectOrderJobs
{
    public class ProjectOrderJobCreateDto
    {
        /// <summary>
        /// JobCode is required here, whereas DLProjectOrderJobCreateDto leaves it optional.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string JobCode { get; set; }
        [Required]
        [StringLength(100)]
        public string JobName { get; set; }
        public DateTime? JobStartDate { get; set; }
        public DateTime? JobEndDate { get; set; }
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [Required]
        public int ProductCnt { get; set; }
        [Required]
        public int FinishedProductCnt { get; set; }

        public Guid? ParentId { get; set; }
        /// <summary>
        /// The lock, unlock, close and invalidate flags and their people and time fields are
        /// independent inputs; nothing in this DTO ties a flag to its people or time values.
        /// </summary>
        public bool IsLocked { get; set; }
        [StringLength(256)]
        public string LockedPeople { get; set; }
        public DateTime? LockedTime { get; set; }
        [StringLength(256)]
        public string UnLockedPeople { get; set; }
        public DateTime? UnLockedTime { get; set; }

        public ProjectOrderJobType ProjectOrderJobType { get; set; }
        public bool IsImportWCCOrderSuccess { get; set; }
        public int? Cycle { get; set; }
        [StringLength(300)]
        public string CustomerName { get; set; }
        [StringLength(500)]
        public string CustomerAddress { get; set; }
        [StringLength(30)]
        public string CustomerPhone { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public bool IsClosed { get; set; }
        [StringLength(256)]
        public string ClosedPeople { get; set; }
        public DateTime? ClosedTime { get; set; }
        public bool IsInvalid { get; set; }
        [StringLength(256)]
        public string InvalidPeople { get; set; }
        public DateTime? InvalidTime { get; set; }
        [StringLength(500)]
        public string InvalidReason { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }

        /// <summary>
        /// The members from here on appear on this DTO but not on DLProjectOrderJobCreateDto.
        /// </summary>
        [StringLength(255)]
        public string ProductCatalog { get; set; }
        [StringLength(500)]
        public string UserName { get; set; }
        public bool IsImportStandardData { get; set; }
        public bool IsCreateOrder { get; set; }
        public bool IsStandardOrderPackage { get; set; }
        [StringLength(64)]
        public string Status { get; set; }
        public Guid? FactoryId { get; set; }
        /// <summary>
        /// FCode is capped at 20 characters and Status at 64.
        /// </summary>
        [StringLength(20)]
        public string FCode { get; set; }
        /// <summary>
        /// A non-nullable enum, so if the caller omits it, it takes the enum's zero value.
        /// </summary>
        public MPRCopyStatus MPRCopyStatus { get; set; }
    }
}
