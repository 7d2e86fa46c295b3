/*
 * Query input for a delivery plan history list. It holds paging and sorting, text filters, Min/Max
 * date ranges and reject, scan and deliverer filters.
 */
using System;
using Fentavan.Shipment.DeliverySettings;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DeliveryPlans
{
    /// <summary>
    /// The base type supplies SkipCount, MaxResultCount and Sorting. Compared with
    /// GetDeliveryPlansInput, this type adds the order-id filters and leaves out plan state,
    /// operator and creation time.
    /// </summary>
    public class GetDeliveryPlansHistoryInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string DeliveryPlanNo { get; set; }

        /// <summary>
        /// A nullable enum from the DeliverySettings namespace, so the type filter can be left
        /// unset.
        /// </summary>
        public DeliveryType? DeliveryType { get; set; }

        public string Handler { get; set; }

        /// <summary>
        /// Each date range has two nullable ends, so a caller may give only a start, only an end,
        /// or neither.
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

        /// <summary>
        /// Trips is a string here, not a number.
        /// </summary>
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
        /// Nullable, so the reject state can be left unset.
        /// </summary>
        public bool? IsReject { get; set; }

        public string Rejector { get; set; }

        public DateTime? RejectDateMin { get; set; }
        public DateTime? RejectDateMax { get; set; }
        /// <summary>
        /// 销售订单编号
        /// </summary>
        public string salesOrderId { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string orderId { get; set; }
        /// <summary>
        /// Nullable, so plans are not limited to one deliverer unless an id is given.
        /// </summary>
        public Guid? DelivererId { get; set; }

        public bool? IsScanned { get; set; }

        public string Scanner { get; set; }

        /// <summary>
        /// A single value, not a range like the other dates.
        /// </summary>
        public DateTime? ScanTime { get; set; }
    }
}
