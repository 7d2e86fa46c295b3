/*
 * Holds the editable fields of a sales order, together with DataAnnotations rules that are checked
 * only when a validator runs on it. Four strings are required: SalesOrderId, Contact, Address and
 * Tel. Every other string carries only a maximum length. Dates, amounts, flags and counts are
 * nullable, so an unset value stays distinct from zero or false. IsNext is the one non-nullable
 * flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SalesOrder.FormCustomize.ViewModel
{
    public class FormCustomizeUpdateModel
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings, and the minimum of 1 also
        /// fails an empty string. An id of 31 characters fails on length.
        /// </summary>
        [Required]
        [StringLength(30, MinimumLength = 1)]
        public string SalesOrderId { get; set; }

        /// <summary>
        /// StringLength alone lets null and empty values pass. Only a value longer than 30
        /// characters fails.
        /// </summary>
        [StringLength(30)]
        public string ParentSalesOrderId { get; set; }

        [StringLength(30)]
        public string WoodNetOrderId { get; set; }

        [StringLength(30)]
        public string ERPOrderId { get; set; }

        [StringLength(30)]
        public string OpenId { get; set; }

        /// <summary>
        /// Contact, Address and Tel share the same required-plus-300-character rule.
        /// </summary>
        [Required]
        [StringLength(300)]
        public string Contact { get; set; }

        [StringLength(300)]
        public string Compname { get; set; }

        [Required]
        [StringLength(300)]
        public string Address { get; set; }

        [Required]
        [StringLength(300)]
        public string Tel { get; set; }

        /// <summary>
        /// None of the dates carries an attribute. Null means the date is not set.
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
        /// Nullable flags have three states, where null means not supplied rather than false.
        /// </summary>
        public bool? IsCloseFile { get; set; }

        [StringLength(30)]
        public string CloseFileHander { get; set; }

        public DateTime? CloseFileDate { get; set; }

        [StringLength(256)]
        public string WorkflowNodeName { get; set; }

        [StringLength(512)]
        public string RoleGroup { get; set; }

        public int? CompleteStatus { get; set; }

        /// <summary>
        /// The 5120-character limit on these four fields is the longest in the class.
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
        /// At most 6 characters, the shortest limit in the class.
        /// </summary>
        [StringLength(6)]
        public string ProductionStatus { get; set; }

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

        public DateTime? ActualDeliveryDate { get; set; }

        [StringLength(30)]
        public string PayType { get; set; }

        [StringLength(30)]
        public string QuotationType { get; set; }

        public decimal? SalesDiscount { get; set; }

        public decimal? CostDiscount { get; set; }

        public decimal? LogisticsPrice { get; set; }

        /// <summary>
        /// Unlike the decimal amounts, this is a binary float, so a value such as 0.1 is stored
        /// only approximately.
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
        /// Allows up to 1000 characters, more than the 300 allowed for Tel.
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

        public bool? IsShip { get; set; }

        [StringLength(30)]
        public string LockPeople { get; set; }

        public decimal? NextCycle { get; set; }

        public bool? IsImportConfirmed { get; set; }

        public bool? IsH5 { get; set; }
        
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
        /// Defaults to false when not set, so unlike the other flags it cannot tell "not supplied"
        /// apart from false.
        /// </summary>
        public bool IsNext { get; set; }
    }
}
