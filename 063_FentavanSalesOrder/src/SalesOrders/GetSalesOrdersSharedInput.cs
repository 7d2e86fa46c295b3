/*
 * Carries the criteria for a sales order list query as a settable property bag with no logic of
 * its own. Text properties carry one string each, while most dates, amounts and counts come as
 * nullable Min/Max pairs that can bound a range from either side. Nullable flags and enums let a
 * criterion stay unset, which is distinct from false or a default enum value. Besides the named
 * fields, it carries generic slots Info1 to Info45, Number1 to Number5 and Datetime1 to Datetime5.
 * SplitOrderStatus and AuditStatus come from the shared integration domain namespace imported
 * above.
 */
using System;
using Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders;

namespace Fentavan.SalesOrder.SalesOrders
{
    public class GetSalesOrdersSharedInput
    {
        public string FilterText { get; set; }
        public string SalesOrderId { get; set; }
        public string PreciseSalesOrderId { get; set; }
        public string ParentSalesOrderId { get; set; }
        public string WoodNetOrderId { get; set; }
        public string DesignOrderNo { get; set; }
        public string ERPOrderId { get; set; }
        public string OpenId { get; set; }
        public string Contact { get; set; }
        public string Compname { get; set; }
        public string Address { get; set; }
        public string Tel { get; set; }
        public string FactoryCode { get; set; }
        /// <summary>
        /// OrderdateMin and OrderdateMax are independent nullable bounds. Setting only Min gives an
        /// open lower bound, setting only Max gives an upper bound, and leaving both null sets no
        /// date range. No check in this type compares Min with Max.
        /// </summary>
        public DateTime? OrderdateMin { get; set; }
        public DateTime? OrderdateMax { get; set; }
        public DateTime? PaydateMin { get; set; }
        public DateTime? PaydateMax { get; set; }
        public DateTime? DeliveryDateMin { get; set; }
        public DateTime? DeliveryDateMax { get; set; }
        public DateTime? SecondDeliveryDateMin { get; set; }
        public DateTime? SecondDeliveryDateMax { get; set; }
        public DateTime? CreationTimeMin { get; set; }
        public DateTime? CreationTimeMax { get; set; }
        public string Designer { get; set; }
        public string DesignTel { get; set; }
        /// <summary>
        /// A bool? has three states: null leaves the flag unset, while true and false are two
        /// distinct criteria. The same holds for every bool? property below.
        /// </summary>
        public bool? IsCloseFile { get; set; }
        public string CloseFileHander { get; set; }
        public DateTime? CloseFileDateMin { get; set; }
        public DateTime? CloseFileDateMax { get; set; }
        public string RoleGroup { get; set; }
        /// <summary>
        /// CompleteStatus is a single nullable int rather than a Min/Max pair, so it carries one
        /// value or none.
        /// </summary>
        public int? CompleteStatus { get; set; }
        public string DrawingsOrder { get; set; }
        public string EffectDrawing { get; set; }
        public string Bill { get; set; }
        public string Remittance { get; set; }
        public string ProductionStatus { get; set; }
        /// <summary>
        /// Money-like ranges use decimal?, so their bounds keep exact decimal fractions rather than
        /// binary floating-point ones.
        /// </summary>
        public decimal? TotalSumPriceMin { get; set; }
        public decimal? TotalSumPriceMax { get; set; }
        public decimal? DifferencePriceMin { get; set; }
        public decimal? DifferencePriceMax { get; set; }
        public decimal? TotalSumSellPriceMin { get; set; }
        public decimal? TotalSumSellPriceMax { get; set; }
        public decimal? TotalPriceMin { get; set; }
        public decimal? TotalPriceMax { get; set; }
        public bool? IsUrgent { get; set; }
        public string Payman { get; set; }
        public decimal? PayTotalMin { get; set; }
        public decimal? PayTotalMax { get; set; }
        public string PaymanTel { get; set; }
        public string Logistics { get; set; }
        public string LogisticsTel { get; set; }
        public string LogisticsSingle { get; set; }
        public string Salesman { get; set; }
        public string Consignee { get; set; }
        public string ShippingAddress { get; set; }
        public string DeliveryWay { get; set; }
        public DateTime? ActualDeliveryDateMin { get; set; }
        public DateTime? ActualDeliveryDateMax { get; set; }
        public string PayType { get; set; }
        public string QuotationType { get; set; }
        public decimal? SalesDiscountMin { get; set; }
        public decimal? SalesDiscountMax { get; set; }
        public decimal? CostDiscountMin { get; set; }
        public decimal? CostDiscountMax { get; set; }
        public decimal? LogisticsPriceMin { get; set; }
        public decimal? LogisticsPriceMax { get; set; }
        /// <summary>
        /// LogisticsCycleMin and LogisticsCycleMax are float?, unlike the decimal? ranges around
        /// them, so their bounds are binary floating-point values. NextCycleMin and NextCycleMax
        /// further down are decimal?.
        /// </summary>
        public float? LogisticsCycleMin { get; set; }
        public float? LogisticsCycleMax { get; set; }
        public string Repeat { get; set; }
        public string Decompose { get; set; }
        public string Auditor { get; set; }
        /// <summary>
        /// QuoteMin and QuoteMax bound an int range; OrderCntMin and OrderCntMax further down
        /// follow the same pattern.
        /// </summary>
        public int? QuoteMin { get; set; }
        public int? QuoteMax { get; set; }
        public string QuoteDescription { get; set; }
        public string CustomerCode { get; set; }
        public string ConsigneePhone { get; set; }
        public string FinalPaymentName { get; set; }
        public DateTime? FinalPaymentTimeMin { get; set; }
        public DateTime? FinalPaymentTimeMax { get; set; }
        public decimal? FinalPaymentMin { get; set; }
        public decimal? FinalPaymentMax { get; set; }
        public int? OrderCntMin { get; set; }
        public int? OrderCntMax { get; set; }
        public string DesginId { get; set; }
        public string WorkflowFile { get; set; }
        public bool? IsShip { get; set; }
        public string LockPeople { get; set; }
        public bool? IsLockProductionOrder { get; set; }
        public decimal? NextCycleMin { get; set; }
        public decimal? NextCycleMax { get; set; }
        public bool? IsImportConfirmed { get; set; }
        public bool? IsH5 { get; set; }
        public decimal? DiscountTotalMin { get; set; }
        public decimal? DiscountTotalMax { get; set; }
        public string ParentOrderId { get; set; }
        public string TransferLockPeople { get; set; }
        public DateTime? TransferDateMin { get; set; }
        public DateTime? TransferDateMax { get; set; }
        public bool? IsDesigner { get; set; }
        public string Remark { get; set; }
        public string DealerCode { get; set; }
        public string DealerName { get; set; }
        /// <summary>
        /// ProductTypeId and ProductTypeName are two separate criteria for the product type, a
        /// nullable Guid and a string. The same pairing repeats for OrderTypeId and OrderTypeName.
        /// </summary>
        public Guid? ProductTypeId { get; set; }
        public string ProductTypeName { get; set; }
        public Guid? OrderTypeId { get; set; }
        public string OrderTypeName { get; set; }
        public string WorkflowNodeName { get; set; }
        public string ExpressDeliveryAddress { get; set; }
        public string RoomName { get; set; }
        public bool? IsReject { get; set; }
        /// <summary>
        /// Info1 through Info45 are 45 generic string slots with no names of their own; each holds
        /// one string or null.
        /// </summary>
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        public string Info5 { get; set; }
        public string Info6 { get; set; }
        public string Info7 { get; set; }
        public string Info8 { get; set; }
        public string Info9 { get; set; }
        public string Info10 { get; set; }
        public string Info11 { get; set; }
        public string Info12 { get; set; }
        public string Info13 { get; set; }
        public string Info14 { get; set; }
        public string Info15 { get; set; }
        public string Info16 { get; set; }
        public string Info17 { get; set; }
        public string Info18 { get; set; }
        public string Info19 { get; set; }
        public string Info20 { get; set; }
        public string Info21 { get; set; }
        public string Info22 { get; set; }
        public string Info23 { get; set; }
        public string Info24 { get; set; }
        public string Info25 { get; set; }
        public string Info26 { get; set; }
        public string Info27 { get; set; }
        public string Info28 { get; set; }
        public string Info29 { get; set; }
        public string Info30 { get; set; }
        public string Info31 { get; set; }
        public string Info32 { get; set; }
        public string Info33 { get; set; }
        public string Info34 { get; set; }
        public string Info35 { get; set; }
        public string Info36 { get; set; }
        public string Info37 { get; set; }
        public string Info38 { get; set; }
        public string Info39 { get; set; }
        public string Info40 { get; set; }
        public string Info41 { get; set; }
        public string Info42 { get; set; }
        public string Info43 { get; set; }
        public string Info44 { get; set; }
        public string Info45 { get; set; }
        /// <summary>
        /// Number1 to Number5 are generic decimal slots, each given as a nullable Min/Max pair like
        /// the named amounts above.
        /// </summary>
        public decimal? Number1Min { get; set; }
        public decimal? Number1Max { get; set; }
        public decimal? Number2Min { get; set; }
        public decimal? Number2Max { get; set; }
        public decimal? Number3Min { get; set; }
        public decimal? Number3Max { get; set; }
        public decimal? Number4Min { get; set; }
        public decimal? Number4Max { get; set; }
        public decimal? Number5Min { get; set; }
        public decimal? Number5Max { get; set; }
        /// <summary>
        /// Datetime1 to Datetime5 are generic date slots with nullable Min/Max bounds, five pairs
        /// in all.
        /// </summary>
        public DateTime? Datetime1Min { get; set; }
        public DateTime? Datetime1Max { get; set; }
        public DateTime? Datetime2Min { get; set; }
        public DateTime? Datetime2Max { get; set; }
        public DateTime? Datetime3Min { get; set; }
        public DateTime? Datetime3Max { get; set; }
        public DateTime? Datetime4Min { get; set; }
        public DateTime? Datetime4Max { get; set; }
        public DateTime? Datetime5Min { get; set; }
        public DateTime? Datetime5Max { get; set; }
        public bool? IsRemedyOrder { get; set; }
        public string Auditer { get; set; }
        /// <summary>
        /// These properties share their names with their enum types, which C# permits. Being
        /// nullable, a null value leaves that status criterion unset.
        /// </summary>
        public SplitOrderStatus? SplitOrderStatus { get; set; }
        public AuditStatus? AuditStatus { get; set; }
        /// <summary>
        /// This is the one plain bool here: it cannot be null and defaults to false, so the option
        /// stays off unless a caller sets it.
        /// </summary>
        public bool ShowMySalesOrderInCreatedStatus { get; set; }
    }
}
