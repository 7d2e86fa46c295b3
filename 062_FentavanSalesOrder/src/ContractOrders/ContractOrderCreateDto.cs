/*
 * Carries the input for creating a contract order: identifiers, customer contact data, dates,
 * pricing, payment, logistics, workflow fields and generic extension slots. The class has no
 * behaviour of its own. Its StringLength attributes set maximum lengths that a data-annotation
 * validator checks, and a null string passes those checks. Nullable value types let a caller leave
 * dates, amounts and most flags unset. IsCloseFile and IsUrgent are plain bools and fall back to
 * false when omitted. Info1 to Info20 and Number1 to Number5 are generic slots whose meaning the
 * class does not define.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.SalesOrder.ContractOrders
{
    public class ContractOrderCreateDto
    {
        /// <summary>
        /// Each order identifier is a plain string capped at 30 characters, so a longer value fails
        /// data-annotation validation.
        /// </summary>
        [StringLength(30)]
        public string ParentSalesOrderId { get; set; }

        [StringLength(30)]
        public string WoodNetOrderId { get; set; }

        /// <summary>
        /// ContractOrderId is a 30-character string here, while the sales-order creation DTO uses a
        /// Guid under the same name, so the two values cannot be assigned directly.
        /// </summary>
        [StringLength(30)]
        public string ContractOrderId { get; set; }
        
        [StringLength(30)]
        public string DesignOrderNo { get; set; }

        [StringLength(30)]
        public string ERPOrderId { get; set; }

        [StringLength(30)]
        public string OpenId { get; set; }
        /// <summary>
        /// The contact, company, address and phone fields each allow up to 300 characters.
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
        /// The dates are nullable, so a missing date stays null instead of defaulting to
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
        /// IsCloseFile is non-nullable, so a request that omits it leaves it at false; the
        /// sales-order creation DTO declares the same flag as bool?.
        /// </summary>
        public bool IsCloseFile { get; set; }
        [StringLength(30)]
        public string CloseFileHander { get; set; }
        public DateTime? CloseFileDate { get; set; }
        /// <summary>
        /// WorkflowInstanceId has no StringLength attribute, so no length limit is checked for it.
        /// </summary>
        public string WorkflowInstanceId { get; set; }

       
        /// <summary>
        /// These four fields allow up to 5120 characters each, the largest limits in the class.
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
        /// ProductionStatus is limited to 6 characters, the tightest string limit here.
        /// </summary>
        [StringLength(6)]
        public string ProductionStatus { get; set; }
        /// <summary>
        /// The amounts are nullable decimals, so "not supplied" (null) stays distinct from an
        /// explicit 0.
        /// </summary>
        public decimal? TotalSumPrice { get; set; }
        public decimal? DifferencePrice { get; set; }
        public decimal? TotalSumSellPrice { get; set; }
        public decimal? TotalPrice { get; set; }
        /// <summary>
        /// IsUrgent is a plain bool like IsCloseFile, so an omitted value becomes false.
        /// </summary>
        public bool IsUrgent { get; set; }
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
        /// FactoryCode carries no length attribute, so any length passes validation.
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
        /// LogisticsCycle is a float, while the other numeric amounts in the class are decimals.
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
        /// ConsigneePhone allows 1000 characters, far more than the 30 allowed for the other phone
        /// fields.
        /// </summary>
        [StringLength(1000)]
        public string ConsigneePhone { get; set; }
        [StringLength(20)]
        public string FinalPaymentName { get; set; }
        public DateTime? FinalPaymentTime { get; set; }
        public decimal? FinalPayment { get; set; }
        public int? OrderCnt { get; set; }
        [StringLength(50)]
        public string DesginId { get; set; }
        [StringLength(1024)]
        public string WorkflowFile { get; set; }
        /// <summary>
        /// From IsShip onward the flags are bool?, so each has three states: true, false or not
        /// supplied.
        /// </summary>
        public bool? IsShip { get; set; }
        [StringLength(30)]
        public string LockPeople { get; set; }
        public decimal? NextCycle { get; set; }
        public bool? IsImportConfirmed { get; set; }
        public bool? IsLockProductionOrder { get; set; }
        public decimal? DiscountTotal { get; set; }
        [StringLength(200)]
        public string ParentOrderId { get; set; }
        [StringLength(30)]
        public string TransferLockPeople { get; set; }
        public DateTime? TransferDate { get; set; }
        public bool? IsDesigner { get; set; }
        [StringLength(3000)]
        public string Remark { get; set; }
        /// <summary>
        /// The related records are referenced by nullable Guids, so each link is optional at this
        /// level.
        /// </summary>
        public Guid? ProductTypeId { get; set; }
        public Guid? OrderTypeId { get; set; }
        public Guid? DealerId { get; set; }
        public Guid? CustomerId { get; set; }
        /// <summary>
        /// Info1 to Info20 are generic text slots, each capped at 500 characters.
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
        /// <summary>
        /// Number1 to Number5 are nullable decimals with no range attribute, so any decimal value
        /// passes.
        /// </summary>
        public decimal? Number1 { get; set; }
        public decimal? Number2 { get; set; }
        public decimal? Number3 { get; set; }
        public decimal? Number4 { get; set; }
        public decimal? Number5 { get; set; }
    }
}
