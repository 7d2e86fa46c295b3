/*
 * Input for updating a purchase order header, covering dates, people, payment, logistics and
 * supplier details. Seven fields are marked Required; on strings this rejects null, empty and
 * whitespace-only values. StringLength caps lengths in characters.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.PurchaseOrders
{
    public class PurchaseOrderUpdateDto
    {
        /// <summary>
        /// Every date is nullable, so any of them may be left out.
        /// </summary>
        public DateTime? AccountDate { get; set; }
        public DateTime? AccountingDate { get; set; }
        public DateTime? ArrivalDate { get; set; }
        [StringLength(255)]
        public string Auditor { get; set; }
        [StringLength(255)]
        public string Bill { get; set; }
        public DateTime? CloseFileDate { get; set; }
        [StringLength(255)]
        public string CloseFileHander { get; set; }
        /// <summary>
        /// CompleteStatus is a non-nullable int, so it always holds a number, and an omitted value
        /// arrives as 0.
        /// </summary>
        [Required]
        public int CompleteStatus { get; set; }
        [StringLength(255)]
        public string ConfirmorPeople { get; set; }
        [StringLength(255)]
        public string Consignee { get; set; }
        [Required]
        public decimal CostDiscount { get; set; }
        public DateTime? DeliverDate { get; set; }
        [StringLength(64)]
        public string DeliveryWays { get; set; }
        public DateTime? EstimateArrivalDate { get; set; }
        /// <summary>
        /// IsCloseFile and IsPurchaseOrder are plain bools and so are always true or false.
        /// IsPurchasePlan below is a bool? and may also be null.
        /// </summary>
        [Required]
        public bool IsCloseFile { get; set; }
        [Required]
        public bool IsPurchaseOrder { get; set; }
        public bool? IsPurchasePlan { get; set; }
        [StringLength(30)]
        public string Logistical { get; set; }
        [StringLength(30)]
        public string LogisticalOrder { get; set; }
        /// <summary>
        /// LogisticalTel allows at most 20 characters, so a 21-character phone string fails
        /// validation.
        /// </summary>
        [StringLength(20)]
        public string LogisticalTel { get; set; }
        public decimal? LogisticsPrice { get; set; }
        [StringLength(50)]
        public string OpeningBank { get; set; }
        public int? OrderCycle { get; set; }
        public DateTime? OrderDate { get; set; }
        [StringLength(255)]
        public string Payee { get; set; }
        [StringLength(255)]
        public string Payman { get; set; }
        [StringLength(30)]
        public string PaymentAccount { get; set; }
        public decimal? PaymentBalanceChange { get; set; }
        /// <summary>
        /// PayTotal, Price, PurchasePrice, TotalPrice and UnitPrice are non-nullable decimals that
        /// read 0 when omitted. Poundage, Quantity, TailPrice and the other nullable amounts may be
        /// null.
        /// </summary>
        public decimal PayTotal { get; set; }
        [StringLength(30)]
        public string PayType { get; set; }
        [StringLength(255)]
        public string Person { get; set; }
        /// <summary>
        /// PONumber and PORNumber are both required and share the 30-character limit.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string PONumber { get; set; }
        public decimal? Poundage { get; set; }
        public decimal Price { get; set; }
        public DateTime? PurchaseDate { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal? Quantity { get; set; }
        [StringLength(30)]
        public string ReceiptType { get; set; }
        [StringLength(1000)]
        public string Remark { get; set; }
        [StringLength(255)]
        public string Remittance { get; set; }
        [StringLength(255)]
        public string ReturnPeople { get; set; }
        [StringLength(1000)]
        public string ReturnReason { get; set; }
        [StringLength(150)]
        public string ShippingAddress { get; set; }
        public decimal? TailPrice { get; set; }
        [StringLength(64)]
        public string TakeDeliveryWays { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal UnitPrice { get; set; }
        /// <summary>
        /// SupplierId is optional but SupplierCode is required, so a supplier code must be sent
        /// even when no supplier id is. SupplierName stays optional, up to 150 characters.
        /// </summary>
        public Guid? SupplierId { get; set; }
        [Required]
        [StringLength(30)]
        public string PORNumber { get; set; }
        [StringLength(255)]
        public string PurchaseStatus { get; set; }
        [Required]
        [StringLength(20)]
        public string SupplierCode { get; set; }
        [StringLength(150)]
        public string SupplierName { get; set; }
        public Guid? PurchaseOrderTypeId { get; set; }
    }
}
