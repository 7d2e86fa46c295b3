/*
 * Carries the input for creating a contract sales order, linked to its contract order through the
 * Guid ContractOrderId. The class holds data only; its StringLength attributes are enforced when a
 * data-annotation validator runs, and a null string passes them. Most fields mirror the
 * contract-order creation DTO with the same length limits. The main differences are a
 * minimum-length rule on SalesOrderId, the extra RoleGroup and CompleteStatus fields, nullable
 * IsCloseFile and IsUrgent flags, and 45 Info slots instead of 20. Data mapped between the two
 * DTOs therefore lines up field by field except where these differ.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.ContractSalesOrders
{
    public class CreateContractSalesOrder
    {
        /// <summary>
        /// A supplied SalesOrderId must be 1 to 30 characters long, so a zero-length string fails.
        /// StringLength does not reject null, and there is no Required attribute here, so the id
        /// may be left out.
        /// </summary>
        [StringLength(30, MinimumLength = 1)]
        public string SalesOrderId { get; set; }


        /// <summary>
        /// Links this sales order to its contract order by Guid. The contract-order creation DTO
        /// holds a 30-character string under the same name, so its value must be converted before
        /// it can fill this field.
        /// </summary>
        [Required]
        public Guid ContractOrderId { get; set; }

        /// <summary>
        /// The identifiers below keep the same 30-character caps as in the contract-order creation
        /// DTO.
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
        /// The contact, company, address and phone strings allow up to 300 characters each.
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
        /// The dates are nullable, so a missing date stays null rather than DateTime.MinValue.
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
        /// IsCloseFile is nullable here, unlike the plain bool in the contract-order creation DTO,
        /// so an omitted flag stays null instead of becoming false.
        /// </summary>
        public bool? IsCloseFile { get; set; }
        [StringLength(30)]
        public string CloseFileHander { get; set; }
        public DateTime? CloseFileDate { get; set; }
        /// <summary>
        /// WorkflowInstanceId has no length attribute, so no limit is checked for it.
        /// </summary>
        public string WorkflowInstanceId { get; set; }
        /// <summary>
        /// RoleGroup allows up to 512 characters and has no counterpart in the contract-order
        /// creation DTO.
        /// </summary>
        [StringLength(512)]
        public string RoleGroup { get; set; }
        /// <summary>
        /// CompleteStatus is an optional integer that exists only on this DTO.
        /// </summary>
        public int? CompleteStatus { get; set; }
        /// <summary>
        /// These four fields allow up to 5120 characters each, matching the contract-order DTO.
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
        /// ProductionStatus is capped at 6 characters.
        /// </summary>
        [StringLength(6)]
        public string ProductionStatus { get; set; }
        /// <summary>
        /// The amounts are nullable decimals, so a null keeps "not supplied" apart from an explicit
        /// 0.
        /// </summary>
        public decimal? TotalSumPrice { get; set; }
        public decimal? DifferencePrice { get; set; }
        public decimal? TotalSumSellPrice { get; set; }
        public decimal? TotalPrice { get; set; }
        /// <summary>
        /// IsUrgent is also nullable here, where the contract-order DTO uses a plain bool.
        /// </summary>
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
        /// LogisticsCycle is a float, while the surrounding amounts are decimals.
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
        /// ConsigneePhone allows 1000 characters, more than the 30 allowed for the other phone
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
        /// From IsShip onward the flags are bool?, giving three states: true, false or not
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
        /// The related records are optional Guid references.
        /// </summary>
        public Guid? ProductTypeId { get; set; }
        public Guid? OrderTypeId { get; set; }
        public Guid? DealerId { get; set; }
        public Guid? CustomerId { get; set; }
        /// <summary>
        /// Info1 to Info45 are generic text slots, and from Info2 on each carries a 500-character
        /// limit.
        /// </summary>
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
        /// Info21 to Info45 exist only on this DTO, because the contract-order creation DTO stops
        /// at Info20, so these slots have no matching field there.
        /// </summary>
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
        /// <summary>
        /// Number1 to Number5 are nullable decimals with no range check, so any decimal value
        /// passes.
        /// </summary>
        public decimal? Number1 { get; set; }
        public decimal? Number2 { get; set; }
        public decimal? Number3 { get; set; }
        public decimal? Number4 { get; set; }
        public decimal? Number5 { get; set; }
    }
}
