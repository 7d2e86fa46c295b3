/*
 * Defines one nested payload: an order header with contact, date, price and free-form string
 * fields, plus three child lists of audit orders, factory orders and product lines. Every date and
 * money field on the header is nullable, so an absent value stays null instead of becoming zero or
 * DateTime.MinValue. The factory-order and product rows refer to orders through string
 * SalesOrderId and OrderId fields, while the audit rows hold SalesOrderId as a nullable Guid, so
 * matching them against the header takes a conversion.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.SalesOrders
{
    public class EBAPTOFMSInput
    {
        public string Info43 { get; set; }

        /// <summary>
        /// The header has a Guid Id alongside the string order keys below; the two are separate
        /// values and neither is derived from the other.
        /// </summary>
        public Guid Id { get; set; }

        public string SalesOrderId { get; set; }

        public string ParentSalesOrderId { get; set; }
        public string WoodNetOrderId { get; set; }

        public string Contact { get; set; }

        public string Compname { get; set; }

        public string Address { get; set; }

        public string Tel { get; set; }

        public DateTime? Orderdate { get; set; }

        public DateTime? Paydate { get; set; }
        public DateTime? DeliveryDate { get; set; }

        public DateTime? SecondDeliveryDate { get; set; }

        public string Designer { get; set; }

        public string DesignTel { get; set; }
        public string WorkflowNodeName { get; set; }

        public decimal? TotalSumPrice { get; set; }

        public decimal? DifferencePrice { get; set; }

        public decimal? TotalSumSellPrice { get; set; }

        public decimal? TotalPrice { get; set; }

        public string Payman { get; set; }

        public decimal? PayTotal { get; set; }

        public string Logistics { get; set; }

        public string Salesman { get; set; }

        public string Consignee { get; set; }

        public string DeliveryWay { get; set; }

        public string PayType { get; set; }

        public string Repeat { get; set; }

        public string Decompose { get; set; }

        public string FinalPaymentName { get; set; }

        public DateTime? FinalPaymentTime { get; set; }

        public string DesginId { get; set; }

        public decimal? DiscountTotal { get; set; }

        public string ParentOrderId { get; set; }

        /// <summary>
        /// Nullable, so an unset value stays distinct from false.
        /// </summary>
        public bool? IsDesigner { get; set; }

        public string DesignOrderNo { get; set; }

        public string Remark { get; set; }

        public string ProductTypeName { get; set; }

        public string ProductTypeCode { get; set; }

        public string OrderTypeName { get; set; }

        public string DealerName { get; set; }

        public string Info11 { get; set; }

        public string Info1 { get; set; }

        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        public string Info5 { get; set; }

        public string Info6 { get; set; }

        public string Info7 { get; set; }

        public string Info44 { get; set; }

        public string Info45 { get; set; }

        public string FactoryCode { get; set; }

        public string UserName { get; set; }

        public string Info25 { get; set; }

        public string ExpenseRemarks { get; set; }

        public string NextCycle { get; set; }

        /// <summary>
        /// None of the three lists is initialised, so a payload that omits one leaves it null and
        /// readers must check before iterating.
        /// </summary>
        public List<SalesAuditOrder> SalesAuditOrders { get; set; }

        public List<SalesFactoryOrder> SalesFactoryOrders { get; set; }

        public List<SalesProduct> SalesProducts { get; set; }
    }

    public class SalesFactoryOrder
    {
        public Guid Id { get; set; }

        public string SalesOrderId { get; set; }

        public string OrderId { get; set; }

        /// <summary>
        /// Non-nullable, so a row sent without a count reads as 0.
        /// </summary>
        public int OrderCnt { get; set; }
    }

    public class SalesProduct
    {
        public Guid Id { get; set; }

        public string SalesOrderId { get; set; }

        public string OrderId { get; set; }

        /// <summary>
        /// Plain int, so a missing sequence becomes 0, unlike the nullable Sequence on the audit
        /// rows.
        /// </summary>
        public int Sequence { get; set; }

        public string Name { get; set; }

        public string MaterialName { get; set; }

        public string ErpCode { get; set; }

        public string PlateColor { get; set; }

        /// <summary>
        /// Number1 to Number5, CostDiscount and PlatePrice are all nullable decimals, so each stays
        /// null when not sent.
        /// </summary>
        public decimal? Number1 { get; set; }

        public decimal? Number2 { get; set; }

        public decimal? Number3 { get; set; }

        public decimal? Number4 { get; set; }

        public decimal? Number5 { get; set; }

        public decimal? CostDiscount { get; set; }

        public decimal? PlatePrice { get; set; }
    }

    public class SalesAuditOrder
    {
        /// <summary>
        /// 设计项目Id
        /// </summary>
        public string AuditDesignId { get; set; }

        public string AuditCode { get; set; }

        public string SubmitComment { get; set; }

        public string RejectComment { get; set; }

        public string LevelId { get; set; }

        /// <summary>
        /// CustomEnum, State and Type are plain ints rather than enum types, so any integer is
        /// accepted and an omitted one reads as 0.
        /// </summary>
        public int CustomEnum { get; set; }

        public int State { get; set; }

        public string AuditName { get; set; }
        /// <summary>
        /// 酷家乐设计Id
        /// </summary>
        public string DesignId { get; set; }
        /// <summary>
        /// 拼版数量
        /// </summary>
        public int? Count { get; set; }

        public string SalesOrderNo { get; set; }

        public int Type { get; set; }

        public string OrderId { get; set; }

        /// <summary>
        /// Nullable, so unset is kept apart from false.
        /// </summary>
        public bool? IsDownload { get; set; }


        public string LevelIndex { get; set; }

        public string AuditOrderType { get; set; }

        /// <summary>
        /// Nullable, unlike the int Sequence on product rows, so an audit row may carry no
        /// position.
        /// </summary>
        public int? Sequence { get; set; }
        /// <summary>
        /// 订单拼版数量（1开，2开）
        /// </summary>
        public string SeparatePallet { get; set; }
        /// <summary>
        /// A nullable Guid here, while the other child rows hold SalesOrderId as a string.
        /// </summary>
        public Guid? SalesOrderId { get; set; }
    }
}
