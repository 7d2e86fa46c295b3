/*
 * Holds the fields of one sales order as flat, mostly nullable properties: strings, dates,
 * decimals, flags and Guid references, plus 45 free-text Info slots and five numeric slots.
 * DataAnnotations StringLength attributes put an upper bound on most strings, and on SalesOrderId
 * a lower bound of one as well. The bounds are checked only when something runs DataAnnotations
 * validation on an instance; assigning a longer value directly is not blocked. WorkflowInstanceId,
 * FactoryCode and CustomerType carry no attribute and so have no length bound. The class has no
 * behaviour of its own and only carries values.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrders
{
    public class SalesOrderGenerateSalesIdDto
    {
        /// <summary>
        /// MinimumLength = 1 rejects an empty string, but StringLength treats null as valid, so a
        /// SalesOrderId that is never set still passes. A 30-character id passes and a 31-character
        /// one fails.
        /// </summary>
        [StringLength(30, MinimumLength = 1)]
        public string SalesOrderId { get; set; }
        /// <summary>
        /// No minimum length here, so an empty string passes as well as null. This bound of 30 is
        /// separate from ParentOrderId, which allows 200.
        /// </summary>
        [StringLength(30)]
        public string ParentSalesOrderId { get; set; }
        [StringLength(30)]
        public string WoodNetOrderId { get; set; }
        [StringLength(30)]
        public string DesignOrderNo { get; set; }
        [StringLength(30)]
        public string ERPOrderId { get; set; }
        [StringLength(30)]
        public string OpenId { get; set; }
        /// <summary>
        /// Contact, Compname, Address and Tel each allow up to 300 characters, ten times the 30
        /// allowed for most id-like strings.
        /// </summary>
        [StringLength(300)]
        public string Contact { get; set; }
        [StringLength(300)]
        public string Compname { get; set; }
        [StringLength(300)]
        public string Address { get; set; }
        [StringLength(300)]
        public string Tel { get; set; }
        /// <summary>
        /// The dates are nullable, so a missing date stays null rather than becoming
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? Orderdate { get; set; }
        public DateTime? Paydate { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public DateTime? SecondDeliveryDate { get; set; }
        [StringLength(30)]
        public string Designer { get; set; }
        [StringLength(30)]
        public string DesignTel { get; set; }
        /// <summary>
        /// As a nullable bool this has three states: true, false and null, where null means no
        /// value was given.
        /// </summary>
        public bool? IsCloseFile { get; set; }
        [StringLength(30)]
        public string CloseFileHander { get; set; }
        public DateTime? CloseFileDate { get; set; }
        /// <summary>
        /// This property has no StringLength attribute, so validation puts no bound on its length.
        /// </summary>
        public string WorkflowInstanceId { get; set; }
        [StringLength(512)]
        public string RoleGroup { get; set; }
        public int? CompleteStatus { get; set; }
        /// <summary>
        /// DrawingsOrder, EffectDrawing, Bill and Remittance share the largest bound in the class,
        /// 5120 characters each.
        /// </summary>
        [StringLength(5120)]
        public string DrawingsOrder { get; set; }
        [StringLength(5120)]
        public string EffectDrawing { get; set; }
        [StringLength(5120)]
        public string Bill { get; set; }
        [StringLength(5120)]
        public string Remittance { get; set; }
        /// <summary>
        /// ProductionStatus is capped at 6 characters, so a 7-character status fails validation.
        /// </summary>
        [StringLength(6)]
        public string ProductionStatus { get; set; }
        /// <summary>
        /// The money values are nullable decimals with no range attribute, so negative amounts and
        /// null both pass validation.
        /// </summary>
        public decimal? TotalSumPrice { get; set; }
        public decimal? DifferencePrice { get; set; }
        public decimal? TotalSumSellPrice { get; set; }
        public decimal? TotalPrice { get; set; }
        public bool? IsUrgent { get; set; }
        [StringLength(30)]
        public string Payman { get; set; }
        public decimal? PayTotal { get; set; }
        [StringLength(30)]
        public string PaymanTel { get; set; }
        [StringLength(30)]
        public string Logistics { get; set; }
        [StringLength(30)]
        public string LogisticsTel { get; set; }
        [StringLength(100)]
        public string LogisticsSingle { get; set; }
        [StringLength(50)]
        public string Salesman { get; set; }
        [StringLength(30)]
        public string Consignee { get; set; }
        [StringLength(300)]
        public string ShippingAddress { get; set; }
        [StringLength(30)]
        public string DeliveryWay { get; set; }
        /// <summary>
        /// FactoryCode has no StringLength attribute, so its length is not checked.
        /// </summary>
        public string FactoryCode { get; set; }
        public DateTime? ActualDeliveryDate { get; set; }
        [StringLength(30)]
        public string PayType { get; set; }
        [StringLength(30)]
        public string QuotationType { get; set; }
        public decimal? SalesDiscount { get; set; }
        public decimal? CostDiscount { get; set; }
        public decimal? LogisticsPrice { get; set; }
        /// <summary>
        /// LogisticsCycle is a float, unlike the decimal amounts around it. Binary floating point
        /// cannot hold values such as 0.1 exactly.
        /// </summary>
        public float? LogisticsCycle { get; set; }
        [StringLength(30)]
        public string Repeat { get; set; }
        [StringLength(300)]
        public string Decompose { get; set; }
        [StringLength(300)]
        public string Auditor { get; set; }
        public int? Quote { get; set; }
        [StringLength(300)]
        public string QuoteDescription { get; set; }
        [StringLength(30)]
        public string CustomerCode { get; set; }
        /// <summary>
        /// ConsigneePhone allows 1000 characters, while the other phone strings (Tel, DesignTel,
        /// PaymanTel, LogisticsTel) allow 300 or 30.
        /// </summary>
        [StringLength(1000)]
        public string ConsigneePhone { get; set; }
        /// <summary>
        /// FinalPaymentName allows only 20 characters, the tightest bound among the name fields.
        /// </summary>
        [StringLength(20)]
        public string FinalPaymentName { get; set; }
        public DateTime? FinalPaymentTime { get; set; }
        public decimal? FinalPayment { get; set; }
        public int? OrderCnt { get; set; }
        [StringLength(50)]
        public string DesginId { get; set; }
        /// <summary>
        /// WorkflowFile allows 1024 characters. WorkflowInstanceId, declared earlier, has no bound
        /// at all.
        /// </summary>
        [StringLength(1024)]
        public string WorkflowFile { get; set; }
        public bool? IsShip { get; set; }
        [StringLength(30)]
        public string LockPeople { get; set; }
        public decimal? NextCycle { get; set; }
        public bool? IsImportConfirmed { get; set; }
        public bool? IsLockProductionOrder { get; set; }
        public decimal? DiscountTotal { get; set; }
        /// <summary>
        /// ParentOrderId allows up to 200 characters and is a separate property from
        /// ParentSalesOrderId; setting one does not set the other.
        /// </summary>
        [StringLength(200)]
        public string ParentOrderId { get; set; }
        [StringLength(30)]
        public string TransferLockPeople { get; set; }
        public DateTime? TransferDate { get; set; }
        public bool? IsDesigner { get; set; }
        /// <summary>
        /// Remark allows up to 3000 characters.
        /// </summary>
        [StringLength(3000)]
        public string Remark { get; set; }
        /// <summary>
        /// The four references are nullable Guids, so null means no link, and no attribute checks
        /// them.
        /// </summary>
        public Guid? ProductTypeId { get; set; }
        public Guid? OrderTypeId { get; set; }
        public Guid? DealerId { get; set; }
        public Guid? CustomerId { get; set; }

        #region Info
        /// <summary>
        /// Each Info slot is bounded on its own at 500 characters. A single over-long slot fails
        /// validation even if the others are empty.
        /// </summary>
        [StringLength(500)]
        public string Info1 { get; set; }
        [StringLength(500)]
        public string Info2 { get; set; }
        [StringLength(500)]
        public string Info3 { get; set; }
        [StringLength(500)]
        public string Info4 { get; set; }
        [StringLength(500)]
        public string Info5 { get; set; }
        [StringLength(500)]
        public string Info6 { get; set; }
        [StringLength(500)]
        public string Info7 { get; set; }
        [StringLength(500)]
        public string Info8 { get; set; }
        [StringLength(500)]
        public string Info9 { get; set; }
        [StringLength(500)]
        public string Info10 { get; set; }
        [StringLength(500)]
        public string Info11 { get; set; }
        [StringLength(500)]
        public string Info12 { get; set; }
        [StringLength(500)]
        public string Info13 { get; set; }
        [StringLength(500)]
        public string Info14 { get; set; }
        [StringLength(500)]
        public string Info15 { get; set; }
        [StringLength(500)]
        public string Info16 { get; set; }
        [StringLength(500)]
        public string Info17 { get; set; }
        [StringLength(500)]
        public string Info18 { get; set; }
        [StringLength(500)]
        public string Info19 { get; set; }
        [StringLength(500)]
        public string Info20 { get; set; }
        [StringLength(500)]
        public string Info21 { get; set; }
        [StringLength(500)]
        public string Info22 { get; set; }
        [StringLength(500)]
        public string Info23 { get; set; }
        [StringLength(500)]
        public string Info24 { get; set; }
        [StringLength(500)]
        public string Info25 { get; set; }
        [StringLength(500)]
        public string Info26 { get; set; }
        [StringLength(500)]
        public string Info27 { get; set; }
        [StringLength(500)]
        public string Info28 { get; set; }
        [StringLength(500)]
        public string Info29 { get; set; }
        [StringLength(500)]
        public string Info30 { get; set; }
        [StringLength(500)]
        public string Info31 { get; set; }
        [StringLength(500)]
        public string Info32 { get; set; }
        [StringLength(500)]
        public string Info33 { get; set; }
        [StringLength(500)]
        public string Info34 { get; set; }
        [StringLength(500)]
        public string Info35 { get; set; }
        [StringLength(500)]
        public string Info36 { get; set; }
        [StringLength(500)]
        public string Info37 { get; set; }
        [StringLength(500)]
        public string Info38 { get; set; }
        [StringLength(500)]
        public string Info39 { get; set; }
        [StringLength(500)]
        public string Info40 { get; set; }
        [StringLength(500)]
        public string Info41 { get; set; }
        [StringLength(500)]
        public string Info42 { get; set; }
        [StringLength(500)]
        public string Info43 { get; set; }
        [StringLength(500)]
        public string Info44 { get; set; }
        [StringLength(500)]
        public string Info45 { get; set; }
        #endregion

        /// <summary>
        /// CustomerType sits outside the Info region and has no length bound.
        /// </summary>
        public string CustomerType { get; set; }

        /// <summary>
        /// The five numeric slots are nullable decimals with no range check.
        /// </summary>
        public decimal? Number1 { get; set; }
        public decimal? Number2 { get; set; }
        public decimal? Number3 { get; set; }
        public decimal? Number4 { get; set; }
        public decimal? Number5 { get; set; }
    }
}
