/*
 * Describes a paged, sorted search over proofing orders, with one optional filter per order field.
 * Text fields take a single string. Ids and flags are nullable so that null can mean no filter.
 * Numeric and date fields come as Min/Max pairs that bound a range. Paging and sorting values are
 * inherited from the ABP base request, so one object carries both the page window and the
 * criteria. Many int, decimal and date fields of ProofingOrderDto appear here as such bound pairs.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.EngineeringOrder.ProofingOrders
{
    /// <summary>
    /// Inherits SkipCount, MaxResultCount and Sorting from PagedAndSortedResultRequestDto, so the
    /// page window and sort expression travel with the filters below.
    /// </summary>
    public class GetProofingOrdersInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// A single free-text value, kept apart from the per-field string filters such as Address
        /// or Client.
        /// </summary>
        public string FilterText { get; set; }

        public string Address { get; set; }

        /// <summary>
        /// Each Min/Max pair is two independent nullable bounds. For example, AdmitDateMin set and
        /// AdmitDateMax null gives only a lower limit, and both null leaves the admit date
        /// unconstrained.
        /// </summary>
        public DateTime? AdmitDateMin { get; set; }
        public DateTime? AdmitDateMax { get; set; }

        public string Admiter { get; set; }

        public string Articleno { get; set; }

        public string AuditName { get; set; }

        /// <summary>
        /// Status-like codes are filtered as int ranges here, while ProofingOrderCreateDto and
        /// ProofingOrderDto hold a single int AuditStatus.
        /// </summary>
        public int? AuditStatusMin { get; set; }
        public int? AuditStatusMax { get; set; }

        public int? CheckChangeCountMin { get; set; }
        public int? CheckChangeCountMax { get; set; }

        public int? CheckMetailErrorCountMin { get; set; }
        public int? CheckMetailErrorCountMax { get; set; }

        public int? CheckMetailPassCountMin { get; set; }
        public int? CheckMetailPassCountMax { get; set; }

        public int? CheckPxmCountMin { get; set; }
        public int? CheckPxmCountMax { get; set; }

        public string Client { get; set; }

        public string ClosingPerson { get; set; }

        public DateTime? ClosingTimeMin { get; set; }
        public DateTime? ClosingTimeMax { get; set; }

        public string Colour1 { get; set; }

        public string Colour2 { get; set; }

        public string Colour3 { get; set; }

        public string Colour4 { get; set; }

        public string Colour5 { get; set; }

        public string Comm { get; set; }

        public string Consignee { get; set; }

        public string Contact { get; set; }

        public string Customer { get; set; }

        public string DataAuditor { get; set; }

        public DateTime? DateCreateMin { get; set; }
        public DateTime? DateCreateMax { get; set; }

        /// <summary>
        /// Guid? lets an absent id stay null rather than defaulting to Guid.Empty.
        /// </summary>
        public Guid? DealerId { get; set; }

        public string DealerShipName { get; set; }

        public DateTime? DeliveryDateMin { get; set; }
        public DateTime? DeliveryDateMax { get; set; }

        public string DeliveryWay { get; set; }

        public string Design { get; set; }

        public string DoorColour { get; set; }

        public string DwgAuditor { get; set; }

        public string Employee { get; set; }

        public DateTime? ExceptionDateMin { get; set; }
        public DateTime? ExceptionDateMax { get; set; }

        public string ExpressDeliveryAddress { get; set; }

        public string ExtraProperties { get; set; }

        public Guid? FactoryId { get; set; }

        public string FCode { get; set; }

        /// <summary>
        /// Decimal bounds for FinalPayment, which is a non-nullable decimal on both order DTOs.
        /// </summary>
        public decimal? FinalPaymentMin { get; set; }
        public decimal? FinalPaymentMax { get; set; }

        public string Handler { get; set; }

        public int? InBoundCountMin { get; set; }
        public int? InBoundCountMax { get; set; }

        /// <summary>
        /// Each bool? has three states: null for no filter, or true or false for a specific value;
        /// a plain bool could not express "either".
        /// </summary>
        public bool? IsClose { get; set; }

        public bool? IsCreateProductionSolution { get; set; }

        public bool? IsEdited { get; set; }

        public bool? IsException { get; set; }

        public bool? IsStandardPart { get; set; }

        public bool? IsUrgent { get; set; }

        public bool? IsWccOrder { get; set; }

        public DateTime? LchangeMin { get; set; }
        public DateTime? LchangeMax { get; set; }

        public string LogDeliveryAddress { get; set; }

        public string Logistics { get; set; }

        public string LogisticsTel { get; set; }

        public int? OrderCntMin { get; set; }
        public int? OrderCntMax { get; set; }

        public Guid? OrderExtendId { get; set; }

        /// <summary>
        /// A single order id string, unlike the OrderIds list in
        /// GetProofingOrderWithOrderPoolsInput.
        /// </summary>
        public string OrderId { get; set; }

        public string OrderInfo1 { get; set; }

        public string OrderInfo10 { get; set; }

        public string OrderInfo2 { get; set; }

        public string OrderInfo3 { get; set; }

        public string OrderInfo4 { get; set; }

        public string OrderInfo5 { get; set; }

        public string OrderInfo6 { get; set; }

        public string OrderInfo7 { get; set; }

        public string OrderInfo8 { get; set; }

        public string OrderInfo9 { get; set; }

        public Guid? OrderStatusId { get; set; }

        public int? OutBoundCountMin { get; set; }
        public int? OutBoundCountMax { get; set; }

        public int? PackageQtysMin { get; set; }
        public int? PackageQtysMax { get; set; }

        /// <summary>
        /// PackageType and ProductionType are numeric codes, so they get range bounds in the same
        /// way as the counts.
        /// </summary>
        public int? PackageTypeMin { get; set; }
        public int? PackageTypeMax { get; set; }

        public string ParentOrderId { get; set; }

        public int? ProductCntMin { get; set; }
        public int? ProductCntMax { get; set; }

        public int? ProductionTypeMin { get; set; }
        public int? ProductionTypeMax { get; set; }

        public string Program { get; set; }

        public string Remark { get; set; }

        public DateTime? ShippingDateMin { get; set; }
        public DateTime? ShippingDateMax { get; set; }

        public string StandardPartCode { get; set; }

        public int? StatusMin { get; set; }
        public int? StatusMax { get; set; }

        public string TextLong { get; set; }

        public string TextShort { get; set; }

        public DateTime? WarehousDateMin { get; set; }
        public DateTime? WarehousDateMax { get; set; }

        public string WSCode { get; set; }

        /// <summary>
        /// Declared with the String alias, which is the same type as string; it matches
        /// SalesOrderNo on the order DTOs.
        /// </summary>
        public String SalesOrderNo { get; set; }
    }
}
