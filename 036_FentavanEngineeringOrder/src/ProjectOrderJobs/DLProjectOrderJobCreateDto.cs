/*
 * Input shapes for creating a project order job together with nested items. The top DTO holds the
 * job's own validated fields and a list of DLProjectOrderJobsCreateDtoItem, and each of those
 * holds a list of ProjectfourthItem. The nested levels store dates as strings and the job type as
 * an int, so code that reads them must parse the dates and convert the int to ProjectOrderJobType.
 * ProjectSecond holds a typed subset of the same job fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProjectOrderJobs
{
    public class DLProjectOrderJobCreateDto
    {
        /// <summary>
        /// JobCode is optional here and only length-checked, whereas ProjectOrderJobCreateDto
        /// requires it.
        /// </summary>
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
        /// Nested child items; no attribute requires this list, so it may arrive null or empty.
        /// </summary>
        public List<DLProjectOrderJobsCreateDtoItem> DLProjectOrderJobsCreateDto { get; set; }
    }

    /// <summary>
    /// Typed subset of job fields (name, start, end and delivery dates, and job type) with no
    /// validation attributes.
    /// </summary>
    public class ProjectSecond
    {
        public string JobName { get; set; }

        public DateTime? JobStartDate { get; set; }

        public DateTime? JobEndDate { get; set; }

        public ProjectOrderJobType ProjectOrderJobType { get; set; }

        public DateTime? DeliveryDate { get; set; }
    }

    /// <summary>
    /// Innermost item level; it has the same fields as the middle item except SalesOrderId, and it
    /// holds no further list.
    /// </summary>
    public class ProjectfourthItem
    {
        public string JobName { get; set; }

        public string JobStartDate { get; set; }

        public string JobEndDate { get; set; }

        public int ProjectOrderJobType { get; set; }

        public string DeliveryDate { get; set; }

        public int ProductCnt { get; set; }
    }
}
