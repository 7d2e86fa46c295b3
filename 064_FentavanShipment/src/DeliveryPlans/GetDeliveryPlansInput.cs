/*
 * Query input for the main delivery plan list. It holds paging and sorting, text filters, nullable
 * Min/Max ranges for dates and package counts, reject, scan and deliverer filters, and the plan
 * state, operator and creation time range.
 */
using System;
using Fentavan.Shipment.DeliverySettings;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DeliveryPlans
{
    /// <summary>
    /// SkipCount, MaxResultCount and Sorting come from the base type.
    /// </summary>
    public class GetDeliveryPlansInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string DeliveryPlanNo { get; set; }

        /// <summary>
        /// A nullable enum from the DeliverySettings namespace, so this filter can be left unset.
        /// </summary>
        public DeliveryType? DeliveryType { get; set; }

        public string Handler { get; set; }

        /// <summary>
        /// Each date pair is nullable at both ends, so a range can be open on either side.
        /// </summary>
        public DateTime? PlanDeliveryDateMin { get; set; }
        public DateTime? PlanDeliveryDateMax { get; set; }

        public DateTime? ActualDeliveryDateMin { get; set; }
        public DateTime? ActualDeliveryDateMax { get; set; }

        public string Remark { get; set; }

        public string Auditor { get; set; }

        public bool? IsAudit { get; set; }

        public DateTime? AuditDateMin { get; set; }
        public DateTime? AuditDateMax { get; set; }

        public string Trips { get; set; }

        public string Consignee { get; set; }

        public string Address { get; set; }

        public string Tel { get; set; }

        public DateTime? ActualDepartureDateMin { get; set; }
        public DateTime? ActualDepartureDateMax { get; set; }

        public string Exporter { get; set; }

        public DateTime? ExportDateMin { get; set; }
        public DateTime? ExportDateMax { get; set; }
        /// <summary>
        /// Nullable int bounds on the package count, for example 5 and null to give only a lower
        /// limit.
        /// </summary>
        public int? TotalPackCntMin { get; set; }
        public int? TotalPackCntMax { get; set; }

        /// <summary>
        /// Nullable, so the reject state is not fixed unless it is sent.
        /// </summary>
        public bool? IsReject { get; set; }

        public string Rejector { get; set; }

        public DateTime? RejectDateMin { get; set; }
        public DateTime? RejectDateMax { get; set; }

        /// <summary>
        /// belongs to Deliverer
        /// </summary>
        public Guid? DelivererId { get; set; }

        /// <summary>
        /// Nullable, so the scan state is not fixed unless it is sent.
        /// </summary>
        public bool? IsScanned { get; set; }

        public string Scanner { get; set; }

        public DateTime? ScanTime { get; set; }

        /// <summary>
        /// This is the only enum here that is not nullable. A request that leaves it out binds it
        /// to the enum's zero value rather than null.
        /// </summary>
        public DeliveryPlanStatus DeliveryPlanState { get; set; }
        /// <summary>
        /// A plain string filter, found in this input but not in the history input.
        /// </summary>
        public string Operator { get; set; }
        /// <summary>
        /// Bounds on the record's creation time. Each end is optional, as with the other ranges.
        /// </summary>
        public DateTime? CreationTimeMin { get; set; }
        public DateTime? CreationTimeMax { get; set; }
    }
}
