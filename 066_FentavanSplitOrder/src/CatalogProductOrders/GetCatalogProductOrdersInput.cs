/*
 * Describes one page of an order list query. Paging and sorting come from the ABP
 * PagedAndSortedResultRequestDto base, and a free-text field sits beside one filter for each field
 * of the order update input. Numeric and date fields become Min and Max pairs, while strings, Guid
 * keys and flags stay single values. Every member is nullable or a reference type, so an unset
 * filter can be told apart from a sent zero or false.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrders
{
    /// <summary>
    /// The base adds SkipCount, MaxResultCount and Sorting; with SkipCount 20 and MaxResultCount
    /// 10, a caller asks for the 21st to 30th orders.
    /// </summary>
    public class GetCatalogProductOrdersInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// FilterText has no counterpart on the order itself and no length cap here.
        /// </summary>
        public string FilterText { get; set; }

        /// <summary>
        /// Filter strings carry no StringLength, unlike the update input, so an Address longer than
        /// the 300 characters that input allows is not rejected by validation here.
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// Each Min/Max pair is two independent nullable bounds; nothing in this object checks
        /// their order, so an AdmitDateMin later than AdmitDateMax is accepted as sent.
        /// </summary>
        public DateTime? AdmitDateMin { get; set; }
        public DateTime? AdmitDateMax { get; set; }
        public string Admiter { get; set; }
        public string Articleno { get; set; }
        public string AuditName { get; set; }
        /// <summary>
        /// Ints that the update input holds as single values, such as AuditStatus, arrive here as a
        /// pair of bounds instead of one value.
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
        public string DataBaseName { get; set; }
        public DateTime? DateCreateMin { get; set; }
        public DateTime? DateCreateMax { get; set; }
        /// <summary>
        /// Guid keys come as one value each, not as a range.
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
        public Guid? FactoryId { get; set; }
        public string FCode { get; set; }
        /// <summary>
        /// Decimal bounds use the same exact base-ten type as FinalPayment on the update input.
        /// </summary>
        public decimal? FinalPaymentMin { get; set; }
        public decimal? FinalPaymentMax { get; set; }
        public string GeneratePackageHandler { get; set; }
        public DateTime? GeneratePackageTimeMin { get; set; }
        public DateTime? GeneratePackageTimeMax { get; set; }
        public string GenerateQuoteHandler { get; set; }
        public DateTime? GenerateQuoteTimeMin { get; set; }
        public DateTime? GenerateQuoteTimeMax { get; set; }
        public string Handler { get; set; }
        public int? ImportFileTypeMin { get; set; }
        public int? ImportFileTypeMax { get; set; }
        public int? InBoundCountMin { get; set; }
        public int? InBoundCountMax { get; set; }
        public string IpAddress { get; set; }
        /// <summary>
        /// Flags are bool? here but plain bool on the update input, which gives three states: true,
        /// false, or not set.
        /// </summary>
        public bool? IsClose { get; set; }
        public bool? IsCreateProductionSolution { get; set; }
        public bool? IsEdited { get; set; }
        /// <summary>
        /// IsException is already nullable on the update input, so here null stands both for an
        /// unset filter and for the order's own no-value state.
        /// </summary>
        public bool? IsException { get; set; }
        public bool? IsGeneratePackage { get; set; }
        public bool? IsGenerateQuote { get; set; }
        public bool? IsManualOrder { get; set; }
        public bool? IsQuotePass { get; set; }
        public bool? IsRemedyOrder { get; set; }
        public bool? IsStandardPart { get; set; }
        public bool? IsSyncSucceed { get; set; }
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
        /// OrderId is a single string, like ParentOrderId and SalesOrderNo, rather than a range.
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
        public int? OrderSourceTypeMin { get; set; }
        public int? OrderSourceTypeMax { get; set; }
        /// <summary>
        /// OrderStatusId filters by key alone, as a single value.
        /// </summary>
        public Guid? OrderStatusId { get; set; }
        public int? OutBoundCountMin { get; set; }
        public int? OutBoundCountMax { get; set; }
        public int? PackageQtysMin { get; set; }
        public int? PackageQtysMax { get; set; }
        public int? PackageTypeMin { get; set; }
        public int? PackageTypeMax { get; set; }
        public string ParentOrderId { get; set; }
        public int? ProductCntMin { get; set; }
        public int? ProductCntMax { get; set; }
        public int? ProductionTypeMin { get; set; }
        public int? ProductionTypeMax { get; set; }
        public DateTime? ProductTimeMin { get; set; }
        public DateTime? ProductTimeMax { get; set; }
        public string Program { get; set; }
        /// <summary>
        /// ProjectedArea, like the other decimal amounts, gets a nullable Min and Max so either end
        /// can be left open.
        /// </summary>
        public decimal? ProjectedAreaMin { get; set; }
        public decimal? ProjectedAreaMax { get; set; }
        public string Remark { get; set; }
        public string RoomName { get; set; }
        public string Salesman { get; set; }
        public Guid? SalesOrderId { get; set; }
        public string SalesOrderNo { get; set; }
        public int? ShippingAppointmentPackageCntMin { get; set; }
        public int? ShippingAppointmentPackageCntMax { get; set; }
        public DateTime? ShippingDateMin { get; set; }
        public DateTime? ShippingDateMax { get; set; }
        public decimal? SplitOrderQuotationPriceMin { get; set; }
        public decimal? SplitOrderQuotationPriceMax { get; set; }
        public string StandardPartCode { get; set; }
        /// <summary>
        /// Status is another int that becomes a Min/Max pair.
        /// </summary>
        public int? StatusMin { get; set; }
        public int? StatusMax { get; set; }
        public string Tel { get; set; }
        public string TextLong { get; set; }
        public string TextShort { get; set; }
        public decimal? TotalOrderAreaMin { get; set; }
        public decimal? TotalOrderAreaMax { get; set; }
        public DateTime? WarehousDateMin { get; set; }
        public DateTime? WarehousDateMax { get; set; }
        public string WorkflowInstanceId { get; set; }
        public string WSCode { get; set; }

        /// <summary>
        /// CatalogProductId is the Guid that links to the product carried by the
        /// navigation-properties DTO.
        /// </summary>
        public Guid? CatalogProductId { get; set; }
    }
}
