/*
 * Output shape of a project order job; FullAuditedEntityDto adds the Guid id and the creation,
 * modification and deletion audit fields. It has the same job members as the create input but no
 * validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProjectOrderJobs
{
    public class ProjectOrderJobDto : FullAuditedEntityDto<Guid>
    {
        public string JobCode { get; set; }
        public string JobName { get; set; }
        public DateTime? JobStartDate { get; set; }
        public DateTime? JobEndDate { get; set; }
        public string SalesOrderId { get; set; }
        /// <summary>
        /// Both counts are plain ints; nothing here keeps FinishedProductCnt at or below
        /// ProductCnt.
        /// </summary>
        public int ProductCnt { get; set; }
        public int FinishedProductCnt { get; set; }

        public Guid? ParentId { get; set; }
        public bool IsLocked { get; set; }
        public string LockedPeople { get; set; }
        public DateTime? LockedTime { get; set; }
        public string UnLockedPeople { get; set; }
        public DateTime? UnLockedTime { get; set; }

        public ProjectOrderJobType ProjectOrderJobType { get; set; }
        public bool IsImportWCCOrderSuccess { get; set; }
        public int? Cycle { get; set; }
        public string CustomerName { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerPhone { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public bool IsClosed { get; set; }
        public string ClosedPeople { get; set; }
        public DateTime? ClosedTime { get; set; }
        public bool IsInvalid { get; set; }
        public string InvalidPeople { get; set; }
        public DateTime? InvalidTime { get; set; }
        public string InvalidReason { get; set; }
        public string Remark { get; set; }

        public string ProductCatalog { get; set; }
        public string UserName { get; set; }
        public bool IsImportStandardData { get; set; }
        public bool IsCreateOrder { get; set; }
        public bool IsStandardOrderPackage { get; set; }
        /// <summary>
        /// Status is free text, unlike ProjectOrderJobType and MPRCopyStatus, which are enums.
        /// </summary>
        public string Status { get; set; }
        public Guid? FactoryId { get; set; }
        public string FCode { get; set; }
        public MPRCopyStatus MPRCopyStatus { get; set; }
    }
}
