/*
 * Holds the fields a client sends to create a sales order: identifiers from other systems,
 * customer and contact details, dates, file references, prices, logistics data, 45 free-text
 * custom slots and 10 numeric custom slots. The class only holds data. Its only rules are
 * DataAnnotations StringLength maxima on most string properties, and they apply only when a
 * validator runs over the object. StringLength lets null through, so every string here is optional
 * and only its length is bounded. Numbers, dates, flags and Guid references get no check at this
 * layer.
 */
using System;

namespace Fentavan.SalesOrder.SalesOrders
{
    public class SalesOrderCreateDto
    {
        /// <summary>
        /// The 30-character cap counts characters, not bytes. A 31-character identifier fails
        /// validation, while null passes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string ParentSalesOrderId { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string WoodNetOrderId { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string DesignOrderNo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string ERPOrderId { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string CRMOrderNo { get; set; }
        /// <summary>
        /// This is a plain int, so an omitted value arrives as 0 rather than null. SalesOrderDto
        /// exposes a property of the same name typed as a nullable OrderTypeEnum, so the two
        /// classes do not share a type for it.
        /// </summary>
        public int OrderType { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string OpenId { get; set; }
        /// <summary>
        /// Contact, company name, address and phone each allow up to 300 characters, ten times the
        /// identifier limit.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(300)]
        public string Contact { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(300)]
        public string Compname { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(300)]
        public string Address { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(300)]
        public string Tel { get; set; }
        /// <summary>
        /// Up to 1200 characters of expense remarks are accepted.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(1200)]
        public string ExpenseRemarks { get; set; }
        /// <summary>
        /// All dates are nullable and have no ordering rule here. Nothing ties DeliveryDate to
        /// Orderdate, or SecondDeliveryDate to DeliveryDate, at this layer.
        /// </summary>
        public DateTime? Orderdate { get; set; }
        public DateTime? Paydate { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public DateTime? SecondDeliveryDate { get; set; }
        public DateTime? PreInstallDate { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string Designer { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string DesignTel { get; set; }
        /// <summary>
        /// Because the type is bool?, null (not supplied) is distinct from false.
        /// </summary>
        public bool? IsCloseFile { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string CloseFileHander { get; set; }
        public DateTime? CloseFileDate { get; set; }
        /// <summary>
        /// This property has no StringLength attribute, so validation leaves its length unbounded.
        /// The same holds for FactoryCode, CustomerType, JudgmentFile, AfterQuoteFile and
        /// CustomerSalesman.
        /// </summary>
        public string WorkflowInstanceId { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(512)]
        public string RoleGroup { get; set; }
        public int? CompleteStatus { get; set; }
        /// <summary>
        /// The four file-reference strings (DrawingsOrder, EffectDrawing, Bill, Remittance) accept
        /// up to 5120 characters each.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(5120)]
        public string DrawingsOrder { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(5120)]
        public string EffectDrawing { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(5120)]
        public string Bill { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(5120)]
        public string Remittance { get; set; }
        /// <summary>
        /// The limit is at most 6 characters, so a seven-character status fails validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(6)]
        public string ProductionStatus { get; set; }
        /// <summary>
        /// Price fields are nullable decimals with no range attribute, so null, zero and negative
        /// amounts all pass. No total is derived from the others in this class.
        /// </summary>
        public decimal? TotalSumPrice { get; set; }
        public decimal? DifferencePrice { get; set; }
        public decimal? TotalSumSellPrice { get; set; }
        public decimal? TotalPrice { get; set; }
        public bool? IsUrgent { get; set; }
        /// <summary>
        /// Unlike IsUrgent, this flag is not nullable, so an omitted value becomes false rather
        /// than null.
        /// </summary>
        public bool IsTopPriority { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string Payman { get; set; }
        public decimal? PayTotal { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string PaymanTel { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string Logistics { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string LogisticsTel { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string LogisticsSingle { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Salesman { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string Consignee { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(300)]
        public string ShippingAddress { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string DeliveryWay { get; set; }
        public string FactoryCode { get; set; }
        public DateTime? ActualDeliveryDate { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string PayType { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string QuotationType { get; set; }
        public decimal? SalesDiscount { get; set; }
        public decimal? CostDiscount { get; set; }
        public decimal? LogisticsPrice { get; set; }
        /// <summary>
        /// This is a float, unlike the decimal money fields, so a value such as 2.1 is stored as a
        /// binary approximation.
        /// </summary>
        public float? LogisticsCycle { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string Repeat { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(300)]
        public string Decompose { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(300)]
        public string Auditor { get; set; }
        /// <summary>
        /// Quote is a nullable int with no range check.
        /// </summary>
        public int? Quote { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(300)]
        public string QuoteDescription { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string CustomerCode { get; set; }
        /// <summary>
        /// ConsigneePhone allows 1000 characters, more than the 300 allowed for Tel.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(1000)]
        public string ConsigneePhone { get; set; }
        /// <summary>
        /// At 20 characters this is the tightest name limit in the class.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string FinalPaymentName { get; set; }
        public DateTime? FinalPaymentTime { get; set; }
        public decimal? FinalPayment { get; set; }
        public int? OrderCnt { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string DesginId { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(1024)]
        public string WorkflowFile { get; set; }
        public bool? IsShip { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string LockPeople { get; set; }
        public decimal? NextCycle { get; set; }
        public bool? IsImportConfirmed { get; set; }
        public bool? IsLockProductionOrder { get; set; }
        public decimal? DiscountTotal { get; set; }
        /// <summary>
        /// ParentOrderId allows 200 characters, while the separate ParentSalesOrderId above is
        /// capped at 30.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string ParentOrderId { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string TransferLockPeople { get; set; }
        public DateTime? TransferDate { get; set; }
        public bool? IsDesigner { get; set; }
        /// <summary>
        /// Remark accepts up to 3000 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(3000)]
        public string Remark { get; set; }
        //自定义字符串
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info1 { get; set; }
        /// <summary>
        /// Info2 to Info45, like Info1, each accept at most 500 characters. They are independent
        /// slots with no rule linking one to another.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info2 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info3 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info4 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info5 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info6 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info7 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info8 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info9 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info10 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info11 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info12 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info13 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info14 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info15 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info16 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info17 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info18 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info19 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info20 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info21 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info22 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info23 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info24 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info25 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info26 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info27 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info28 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info29 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info30 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info31 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info32 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info33 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info34 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info35 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info36 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info37 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info38 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info39 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info40 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info41 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info42 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info43 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info44 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Info45 { get; set; }

        /// <summary>
        /// CustomerType has no length attribute, so any length passes validation.
        /// </summary>
        public string CustomerType { get;set; }
        
        /// <summary>
        /// The Guid references are nullable, so an order can be built without a product type, order
        /// type, dealer or customer. Nothing here checks that a given Guid exists.
        /// </summary>
        public Guid? ProductTypeId { get; set; }
        public Guid? OrderTypeId { get; set; }
        public Guid? DealerId { get; set; }
        public Guid? CustomerId { get; set; }
        public decimal? QuotationPrice { get; set; }
        /// <summary>
        /// This property is virtual, so a derived class may override it. It has no length limit.
        /// </summary>
        public virtual string JudgmentFile { get; set; }
        /// <summary>
        /// Number1 to Number10 are nullable decimals with no range attribute.
        /// </summary>
        public decimal? Number1 { get; set; }
        public decimal? Number2 { get; set; }
        public decimal? Number3 { get; set; }
        public decimal? Number4 { get; set; }
        public decimal? Number5 { get; set; }
        public decimal? Number6 { get; set; }
        public decimal? Number7 { get; set; }
        public decimal? Number8 { get; set; }
        public decimal? Number9 { get; set; }
        public decimal? Number10 { get; set; }
        /// <summary>
        /// Neither AfterQuoteFile nor CustomerSalesman has a length limit.
        /// </summary>
        public string AfterQuoteFile { get; set; }
        public string CustomerSalesman { get; set; }
    }
}
