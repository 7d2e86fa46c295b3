/*
 * Defines the data shapes passed in and out for purchase orders. MakePurchaseOrderInput carries a
 * batch of GeneratePurchaseOrderInput entries, and each entry ties a PORNumber, supplier code,
 * order cycle and settlement code to a list of PurchasMaterial lines. PurchaseOrderCreateDto is
 * the creation payload that DataAnnotations attributes check. PurchaseOrderDto is the read model
 * with ABP audit fields, and GetPurchaseOrderUpdateInput pairs one such header with its detail
 * rows. GetPurchaseOrdersInput and GetPurchaseOrdersForPONumberInput are query inputs: the first
 * adds paging, sorting and per-field filters, and the second holds only a list of order numbers.
 */
using Fentavan.Warehouse.PurchaseOrderDetails;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.PurchaseOrders
{
    /// <summary>
    /// Wraps a list so that several purchase orders can be sent in one request. The list is not
    /// initialized here, so it stays null unless the caller supplies one.
    /// </summary>
    public class MakePurchaseOrderInput
    {
        public List<GeneratePurchaseOrderInput> GeneratePurchaseOrderInputs { get; set; }
    }

    /// <summary>
    /// One purchase order to generate, with PurchasMaterials holding its lines. Unlike
    /// PurchaseOrderCreateDto, it has no validation attributes, so PORNumber and SupplierCode are
    /// not checked for presence or length when it binds.
    /// </summary>
    public class GeneratePurchaseOrderInput
    {
        public string PORNumber { get; set; }

        public string SupplierCode { get; set; }

        /// <summary>
        /// A non-nullable int here, so an omitted value binds as 0. PurchaseOrderCreateDto and
        /// PurchaseOrderDto hold OrderCycle as int? instead.
        /// </summary>
        public int OrderCycle { get; set; }

        public string SettlementCode { get; set; }

        public List<PurchasMaterial> PurchasMaterials { get; set; }
    }

    /// <summary>
    /// One material line of a generated order. Quantity and money use different types: Cnt is
    /// double while PurchasePrice, TaxRatePrice and the sizes are decimal, so multiplying a count
    /// by a price needs an explicit conversion. For example, (decimal)Cnt * TaxRatePrice compiles,
    /// but the same product without the cast does not.
    /// </summary>
    public class PurchasMaterial 
    {
        /// <summary>
        /// 材料代码
        /// </summary>
        public string ItmeCode { get; set; }

        /// <summary>
        /// 材料名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 材料类型
        /// </summary>
        public string ItemType { get; set; }

        /// <summary>
        /// 长度
        /// </summary>
        public virtual decimal? Leng { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public virtual decimal? Width { get; set; }

        /// <summary>
        /// 厚度
        /// </summary>
        public virtual decimal? Thk { get; set; }

        /// <summary>
        /// 单位代码
        /// </summary>
        public virtual string UnitCode { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        public virtual string UnitName { get; set; }

        /// <summary>
        /// 请购比例
        /// </summary>
        public virtual decimal PurchaseProportion { get; set; }

        /// <summary>
        /// 采购价
        /// </summary>
        public virtual decimal? PurchasePrice { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public virtual decimal TaxRate { get; set; }

        /// <summary>
        /// 含税价
        /// </summary>
        public decimal TaxRatePrice { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public double Cnt { get; set; }

        /// <summary>
        /// A nullable Guid, so a material line may carry no requisition detail id. Its type matches
        /// the Id that PurchaseRequestionOrderDetailDto inherits.
        /// </summary>
        public virtual Guid? PurchaseRequestionOrderDetailId { get; set; }

        /// <summary>
        /// Of the Info1 to Info15 fields on the requisition detail DTOs, only Info5 has a
        /// counterpart on this line.
        /// </summary>
        public virtual string Info5 { get; set; }

        public virtual string OrderId { get; set; }

        /// <summary>
        /// OrderId and SalesOrderId have no length cap here, while the requisition detail create
        /// DTO caps the same names at 30 characters.
        /// </summary>
        public string SalesOrderId { get; set; }

        public virtual string Customer { get; set; }

        public virtual string Address { get; set; }
    }
}


namespace Fentavan.Warehouse.PurchaseOrders
{
    /// <summary>
    /// Creation payload validated by DataAnnotations. [StringLength] only caps length and lets null
    /// through, while [Required] on a string also rejects an empty string. As a result, PONumber
    /// and PORNumber must be non-empty and at most 30 characters, and SupplierCode must be
    /// non-empty and at most 20.
    /// </summary>
    public class PurchaseOrderCreateDto
    {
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
        /// [Required] rejects only null. On this int, and on the non-nullable CostDiscount,
        /// IsCloseFile and IsPurchaseOrder below, an omitted value arrives as 0 or false and still
        /// passes.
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
        [Required]
        public bool IsCloseFile { get; set; }
        [Required]
        public bool IsPurchaseOrder { get; set; }
        /// <summary>
        /// Nullable, unlike IsPurchaseOrder, so null is a third state besides true and false.
        /// </summary>
        public bool? IsPurchasePlan { get; set; }
        [StringLength(30)]
        public string Logistical { get; set; }
        [StringLength(30)]
        public string LogisticalOrder { get; set; }
        [StringLength(20)]
        public string LogisticalTel { get; set; }
        /// <summary>
        /// LogisticsPrice, PaymentBalanceChange, Poundage, Quantity and TailPrice are nullable.
        /// PayTotal, Price, PurchasePrice, TotalPrice and UnitPrice are not, so those default to 0
        /// when omitted.
        /// </summary>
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
        public decimal PayTotal { get; set; }
        [StringLength(30)]
        public string PayType { get; set; }
        [StringLength(255)]
        public string Person { get; set; }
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
        /// SupplierId is optional, while SupplierCode further down is required, so a valid payload
        /// may name its supplier by code only.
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
        /// <summary>
        /// Its Guid type matches the Id of PurchaseOrderTypeDto.
        /// </summary>
        public Guid? PurchaseOrderTypeId { get; set; }
    }

    /// <summary>
    /// Read model. It inherits Id and the creation and modification audit fields from ABP's
    /// AuditedEntityDto&lt;Guid&gt;, repeats every member of PurchaseOrderCreateDto without the
    /// validation attributes, and adds InvoiceType, TaxRate and Creator.
    /// </summary>
    public class PurchaseOrderDto : AuditedEntityDto<Guid>
    {
        public DateTime? AccountDate { get; set; }
        public DateTime? AccountingDate { get; set; }
        public DateTime? ArrivalDate { get; set; }
        public string Auditor { get; set; }
        public string Bill { get; set; }
        public DateTime? CloseFileDate { get; set; }
        public string CloseFileHander { get; set; }
        public int CompleteStatus { get; set; }
        public string ConfirmorPeople { get; set; }
        public string Consignee { get; set; }
        public decimal CostDiscount { get; set; }
        public DateTime? DeliverDate { get; set; }
        public string DeliveryWays { get; set; }
        public DateTime? EstimateArrivalDate { get; set; }
        public bool IsCloseFile { get; set; }
        public bool IsPurchaseOrder { get; set; }
        public bool? IsPurchasePlan { get; set; }
        public string Logistical { get; set; }
        public string LogisticalOrder { get; set; }
        public string LogisticalTel { get; set; }
        public decimal? LogisticsPrice { get; set; }
        public string OpeningBank { get; set; }
        public int? OrderCycle { get; set; }
        public DateTime? OrderDate { get; set; }
        public string Payee { get; set; }
        public string Payman { get; set; }
        public string PaymentAccount { get; set; }
        public decimal? PaymentBalanceChange { get; set; }
        public decimal PayTotal { get; set; }
        public string PayType { get; set; }
        public string Person { get; set; }
        public string PONumber { get; set; }
        public decimal? Poundage { get; set; }
        public decimal Price { get; set; }
        public DateTime? PurchaseDate { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal? Quantity { get; set; }
        public string ReceiptType { get; set; }
        public string Remark { get; set; }
        public string Remittance { get; set; }
        public string ReturnPeople { get; set; }
        public string ReturnReason { get; set; }
        public string ShippingAddress { get; set; }
        public decimal? TailPrice { get; set; }
        public string TakeDeliveryWays { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal UnitPrice { get; set; }
        public Guid? SupplierId { get; set; }
        public string PORNumber { get; set; }
        public string PurchaseStatus { get; set; }
        public string SupplierCode { get; set; }
        public string SupplierName { get; set; }
        public Guid? PurchaseOrderTypeId { get; set; }
        public int InvoiceType { get; set; }
        public decimal TaxRate { get; set; }
        /// <summary>
        /// A string held apart from the CreatorId Guid that AuditedEntityDto supplies, so the two
        /// can differ.
        /// </summary>
        public string Creator { get; set; }
    }

    /// <summary>
    /// Update request carrying one full header, including its Id, in dto and its detail rows in
    /// dtos. PurchaseOrderDetailDto comes from the imported PurchaseOrderDetails namespace. The
    /// list is not initialized, so it is null unless sent.
    /// </summary>
    public class GetPurchaseOrderUpdateInput
    {
        public PurchaseOrderDto dto { get; set; }
        public List<PurchaseOrderDetailDto> dtos { get; set; }
    }

    /// <summary>
    /// Query input. SkipCount, MaxResultCount and Sorting come from PagedAndSortedResultRequestDto.
    /// Every other member is nullable or a reference type, so a caller can leave any of them unset.
    /// </summary>
    public class GetPurchaseOrdersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Dates and numbers arrive as Min/Max pairs, such as OrderDateMin and OrderDateMax, while
        /// text and id fields take a single value.
        /// </summary>
        public DateTime? AccountDateMin { get; set; }
        public DateTime? AccountDateMax { get; set; }
        public DateTime? AccountingDateMin { get; set; }
        public DateTime? AccountingDateMax { get; set; }
        public DateTime? ArrivalDateMin { get; set; }
        public DateTime? ArrivalDateMax { get; set; }
        public string Auditor { get; set; }
        public string Bill { get; set; }
        public DateTime? CloseFileDateMin { get; set; }
        public DateTime? CloseFileDateMax { get; set; }
        public string CloseFileHander { get; set; }
        public int? CompleteStatusMin { get; set; }
        public int? CompleteStatusMax { get; set; }
        public string ConfirmorPeople { get; set; }
        public string Consignee { get; set; }
        public decimal? CostDiscountMin { get; set; }
        public decimal? CostDiscountMax { get; set; }
        public DateTime? DeliverDateMin { get; set; }
        public DateTime? DeliverDateMax { get; set; }
        public string DeliveryWays { get; set; }
        public DateTime? EstimateArrivalDateMin { get; set; }
        public DateTime? EstimateArrivalDateMax { get; set; }
        public bool? IsCloseFile { get; set; }
        public bool? IsPurchaseOrder { get; set; }
        public bool? IsPurchasePlan { get; set; }
        public string Logistical { get; set; }
        public string LogisticalOrder { get; set; }
        public string LogisticalTel { get; set; }
        public decimal? LogisticsPriceMin { get; set; }
        public decimal? LogisticsPriceMax { get; set; }
        public string OpeningBank { get; set; }
        public int? OrderCycleMin { get; set; }
        public int? OrderCycleMax { get; set; }
        public DateTime? OrderDateMin { get; set; }
        public DateTime? OrderDateMax { get; set; }
        public string Payee { get; set; }
        public string Payman { get; set; }
        public string PaymentAccount { get; set; }
        public decimal? PaymentBalanceChangeMin { get; set; }
        public decimal? PaymentBalanceChangeMax { get; set; }
        public decimal? PayTotalMin { get; set; }
        public decimal? PayTotalMax { get; set; }
        public string PayType { get; set; }
        public string Person { get; set; }
        public string PONumber { get; set; }
        public decimal? PoundageMin { get; set; }
        public decimal? PoundageMax { get; set; }
        public decimal? PriceMin { get; set; }
        public decimal? PriceMax { get; set; }
        public DateTime? PurchaseDateMin { get; set; }
        public DateTime? PurchaseDateMax { get; set; }
        public decimal? PurchasePriceMin { get; set; }
        public decimal? PurchasePriceMax { get; set; }
        public decimal? QuantityMin { get; set; }
        public decimal? QuantityMax { get; set; }
        public string ReceiptType { get; set; }
        public string Remark { get; set; }
        public string Remittance { get; set; }
        public string ReturnPeople { get; set; }
        public string ReturnReason { get; set; }
        public string ShippingAddress { get; set; }
        public decimal? TailPriceMin { get; set; }
        public decimal? TailPriceMax { get; set; }
        public string TakeDeliveryWays { get; set; }
        public decimal? TotalPriceMin { get; set; }
        public decimal? TotalPriceMax { get; set; }
        public decimal? UnitPriceMin { get; set; }
        public decimal? UnitPriceMax { get; set; }
        public Guid? SupplierId { get; set; }
        /// <summary>
        /// PONumber and PORNumber are both offered as single values, and PONumbers further down can
        /// carry several order numbers at once.
        /// </summary>
        public string PORNumber { get; set; }
        public string PurchaseStatus { get; set; }
        public string SupplierCode { get; set; }
        public string SupplierName { get; set; }
        public Guid? PurchaseOrderTypeId { get; set; }
        public List<string> PONumbers { get; set; }
    }

    /// <summary>
    /// Carries only a list of order numbers, with no paging, sorting or other filters.
    /// </summary>
    public class GetPurchaseOrdersForPONumberInput
    {
        public List<string> PONumbers { get; set; }
    }
}
