/*
 * Describes a paged, sorted query for delivery plans. PagedAndSortedResultRequestDto adds
 * SkipCount, MaxResultCount and Sorting, and this class adds a free-text value and per-field
 * criteria.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.EngineeringOrder.EngineerDeliveryPlans
{
    public class GetEngineerDeliveryPlansInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string DeliveryPlanNo { get; set; }
        /// <summary>
        /// Dates come as Min and Max pairs, and each end is nullable, so either bound can be left
        /// out.
        /// </summary>
        public DateTime? PlanDeliveryDateMin { get; set; }
        public DateTime? PlanDeliveryDateMax { get; set; }
        public string Trips { get; set; }
        public string BoxNo { get; set; }
        public string LogisticsCompany { get; set; }
        public string Tel { get; set; }
        public string Remark { get; set; }
        public bool? IsAudit { get; set; }
        public string Auditor { get; set; }
        public DateTime? AuditDateMin { get; set; }
        public DateTime? AuditDateMax { get; set; }
        public bool? IsOutBound { get; set; }
        public string OutBoundPerson { get; set; }
        /// <summary>
        /// OutBoundDate is a single value rather than a pair. EngineerDeliveryPlanState is not
        /// nullable, so it always carries a value, which is the enum's zero value when unset.
        /// </summary>
        public DateTime? OutBoundDate { get; set; }
        public EngineerDeliveryPlanStatus EngineerDeliveryPlanState { get; set; }

        public GetEngineerDeliveryPlansInput()
        {

        }
    }
}
