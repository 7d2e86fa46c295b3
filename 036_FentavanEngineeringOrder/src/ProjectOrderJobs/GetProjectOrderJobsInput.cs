/*
 * Paged, sorted query input for project order job lists, with one optional filter per job field.
 * Text fields give string filters, Min/Max pairs bound dates and counts, and nullable flags let a
 * caller leave any yes/no filter unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProjectOrderJobs
{
    public class GetProjectOrderJobsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string JobCode { get; set; }
        public string JobName { get; set; }
        /// <summary>
        /// Each Min/Max pair bounds one value, and either end may be null on its own, e.g.
        /// JobStartDateMin alone sets only a lower limit.
        /// </summary>
        public DateTime? JobStartDateMin { get; set; }

        public DateTime? JobStartDateMax { get; set; }
        public DateTime? JobEndDateMin { get; set; }

        public DateTime? JobEndDateMax { get; set; }
        public string SalesOrderId { get; set; }
        /// <summary>
        /// Count ranges work like the date ranges: ProductCntMin 5 with ProductCntMax null sets
        /// only a lower bound of 5.
        /// </summary>
        public int? ProductCntMin { get; set; }
        public int? ProductCntMax { get; set; }
        public int? FinishedProductCntMin { get; set; }
        public int? FinishedProductCntMax { get; set; }
        public Guid? ParentId { get; set; }
        public bool? IsLocked { get; set; }
        public string LockedPeople { get; set; }
        public DateTime? LockedTimeMin { get; set; }
        public DateTime? LockedTimeMax { get; set; }
        public string UnLockedPeople { get; set; }
        public DateTime? UnLockedTimeMin { get; set; }
        public DateTime? UnLockedTimeMax { get; set; }
        /// <summary>
        /// These two members use lower-case names, unlike the rest of this input.
        /// </summary>
        public ProjectOrderJobType? projectOrderJobType { get; set; }
        public bool? isImportWCCOrderSuccess { get; set; }

        public string CustomerName { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerPhone { get; set; }
        public bool? IsClosed { get; set; }
        public string ClosedPeople { get; set; }
        /// <summary>
        /// ClosedTime and InvalidTime are single values, not Min/Max pairs like the other times.
        /// </summary>
        public DateTime? ClosedTime { get; set; }
        public bool? IsInvalid { get; set; }
        public string InvalidPeople { get; set; }
        public DateTime? InvalidTime { get; set; }
        public string InvalidReason { get; set; }
        public string Remark { get; set; }
        public string UserName { get; set; }
        public string ProductCatalog { get; set; }
        public bool? IsImportStandardData { get; set; }
        public bool? IsCreateOrder { get; set; }
        public Guid? FactoryId { get; set; }
        public string FCode { get; set; }
        /// <summary>
        /// Unlike the other filters, MPRCopyStatus is not nullable, so it always has a value: the
        /// enum's zero value when the caller sends none.
        /// </summary>
        public MPRCopyStatus MPRCopyStatus { get; set; }
    }
}
