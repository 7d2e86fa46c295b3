/*
 * Defines the data shapes for purchase requisitions, their detail lines and purchase order types.
 * Each of these has a create DTO checked by DataAnnotations, an update DTO and a read DTO that
 * adds ABP's Id and audit fields. Details and order types also get a paged query input.
 * PurchaseRequestionOrdersInput bundles a requisition header, its detail lines, a StockDto list
 * and an order type so they travel in one request.
 * PurchaseRequestionOrderDetailWithNavigationPropertiesDto pairs a detail with its parent header.
 */
using Fentavan.Warehouse.PurchaseRequestionOrderDetails;
using Fentavan.Warehouse.Stock;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.PurchaseRequestionOrderDetails
{
    /// <summary>
    /// RawMaterialId is the only member marked [Required]. Because it is a non-nullable Guid, an
    /// omitted value arrives as Guid.Empty, and [Required] still accepts it because it rejects only
    /// null.
    /// </summary>
    public class PurchaseRequestionOrderDetailCreateDto
    {
        [StringLength(20)]
        public string ItemType { get; set; }
        [StringLength(80)]
        public string ItemCode { get; set; }
        [StringLength(150)]
        public string ItemName { get; set; }
        [StringLength(100)]
        public string MaterialSpecification { get; set; }
        [Required]
        public Guid RawMaterialId { get; set; }
        /// <summary>
        /// PurchaseQty is decimal, while PurchasMaterial.Cnt is double, so copying a quantity
        /// between the two needs an explicit cast.
        /// </summary>
        public decimal PurchaseQty { get; set; }
        public DateTime? ArrivalDate { get; set; }
        [StringLength(4000)]
        public string Remark { get; set; }
        /// <summary>
        /// A nullable link whose Guid type matches PurchaseRequestionOrderDto's Id, so a detail can
        /// be built before its header has one.
        /// </summary>
        public Guid? PurchaseRequestionOrderId { get; set; }
        public Guid? OrderRequirementsId { get; set; }
        /// <summary>
        /// SalesOrderId and OrderId are each capped at 30 characters.
        /// </summary>
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// Name, Info1 to Info15, Customer and Address carry no attributes, so no length limit is
        /// checked on them.
        /// </summary>
        public virtual string Name { get; set; }
        public virtual string Info1 { get; set; }
        public virtual string Info2 { get; set; }
        public virtual string Info3 { get; set; }
        public virtual string Info4 { get; set; }
        public virtual string Info5 { get; set; }
        public virtual string Info6 { get; set; }
        public virtual string Info7 { get; set; }
        public virtual string Info8 { get; set; }
        public virtual string Info9 { get; set; }
        public virtual string Info10 { get; set; }
        public virtual string Info11 { get; set; }
        public virtual string Info12 { get; set; }
        public virtual string Info13 { get; set; }
        public virtual string Info14 { get; set; }
        public virtual string Info15 { get; set; }
        public virtual string Customer { get; set; }
        public virtual string Address { get; set; }
    }

    /// <summary>
    /// Has the same members and limits as the create DTO, except that Info1 to Info15 are absent,
    /// so an update built from this type carries no Info values.
    /// </summary>
    public class PurchaseRequestionOrderDetailUpdateDto
    {
        [StringLength(20)]
        public string ItemType { get; set; }
        [StringLength(80)]
        public string ItemCode { get; set; }
        [StringLength(150)]
        public string ItemName { get; set; }
        [StringLength(100)]
        public string MaterialSpecification { get; set; }
        [Required]
        public Guid RawMaterialId { get; set; }
        public decimal PurchaseQty { get; set; }
        public DateTime? ArrivalDate { get; set; }
        [StringLength(4000)]
        public string Remark { get; set; }
        public Guid? PurchaseRequestionOrderId { get; set; }
        public Guid? OrderRequirementsId { get; set; }
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        public virtual string Name { get; set; }
        public virtual string Customer { get; set; }
        public virtual string Address { get; set; }
    }

    /// <summary>
    /// Read model: Id and audit fields from AuditedEntityDto&lt;Guid&gt; plus every create DTO
    /// member, including Info1 to Info15.
    /// </summary>
    public class PurchaseRequestionOrderDetailDto : AuditedEntityDto<Guid>
    {
        public string ItemType { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string MaterialSpecification { get; set; }
        public Guid RawMaterialId { get; set; }
        public decimal PurchaseQty { get; set; }
        public DateTime? ArrivalDate { get; set; }
        public string Remark { get; set; }
        public Guid? PurchaseRequestionOrderId { get; set; }
        public Guid? OrderRequirementsId { get; set; }
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public virtual string Name { get; set; }
        public virtual string Info1 { get; set; }
        public virtual string Info2 { get; set; }
        public virtual string Info3 { get; set; }
        public virtual string Info4 { get; set; }
        public virtual string Info5 { get; set; }
        public virtual string Info6 { get; set; }
        public virtual string Info7 { get; set; }
        public virtual string Info8 { get; set; }
        public virtual string Info9 { get; set; }
        public virtual string Info10 { get; set; }
        public virtual string Info11 { get; set; }
        public virtual string Info12 { get; set; }
        public virtual string Info13 { get; set; }
        public virtual string Info14 { get; set; }
        public virtual string Info15 { get; set; }
        public virtual string Customer { get; set; }
        public virtual string Address { get; set; }
    }

    /// <summary>
    /// Pairs a detail with its parent requisition header. The header type is written as
    /// PurchaseRequestionOrders.PurchaseRequestionOrderDto and resolves through the enclosing
    /// Fentavan.Warehouse namespace, because no using imports it.
    /// </summary>
    public class PurchaseRequestionOrderDetailWithNavigationPropertiesDto
    {
        public PurchaseRequestionOrderDetailDto PurchaseRequestionOrderDetail { get; set; }
        public PurchaseRequestionOrders.PurchaseRequestionOrderDto PurchaseRequestionOrder { get; set; }

    }

    /// <summary>
    /// PurchaseQty and ArrivalDate are given as Min/Max pairs. RawMaterialId and
    /// PurchaseRequestionOrderId are nullable so they can be left unset. There are no members for
    /// SalesOrderId, OrderId, Name or the Info fields.
    /// </summary>
    public class GetPurchaseRequestionOrderDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ItemType { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string MaterialSpecification { get; set; }
        public Guid? RawMaterialId { get; set; }
        public decimal? PurchaseQtyMin { get; set; }
        public decimal? PurchaseQtyMax { get; set; }
        public DateTime? ArrivalDateMin { get; set; }
        public DateTime? ArrivalDateMax { get; set; }
        public string Remark { get; set; }
        public Guid? PurchaseRequestionOrderId { get; set; }
    }
}

namespace Fentavan.Warehouse.PurchaseOrderTypes
{
    /// <summary>
    /// TypeName must be non-empty and at most 30 characters. IsEnable is a non-nullable bool, so
    /// when it is omitted it binds as false and [Required] still passes.
    /// </summary>
    public class PurchaseOrderTypeCreateDto
    {
        [Required]
        [StringLength(30)]
        public string TypeName { get; set; }
        [StringLength(150)]
        public string Description { get; set; }
        [Required]
        public bool IsEnable { get; set; }
    }

    /// <summary>
    /// Has the same members and limits as PurchaseOrderTypeCreateDto.
    /// </summary>
    public class PurchaseOrderTypeUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string TypeName { get; set; }
        [StringLength(150)]
        public string Description { get; set; }
        [Required]
        public bool IsEnable { get; set; }
    }

    public class PurchaseOrderTypeDto : AuditedEntityDto<Guid>
    {
        public string Description { get; set; }
        public bool IsEnable { get; set; }
        public string TypeName { get; set; }
    }

    /// <summary>
    /// IsEnable is bool? here, unlike the create and update DTOs, so a query can leave it unset
    /// instead of choosing true or false.
    /// </summary>
    public class GetPurchaseOrderTypesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Description { get; set; }
        public bool? IsEnable { get; set; }
        public string TypeName { get; set; }
    }
}

namespace Fentavan.Warehouse.PurchaseRequestionOrders
{
    /// <summary>
    /// PORNumber must be non-empty and at most 30 characters, the same limit PurchaseOrderCreateDto
    /// puts on its PORNumber.
    /// </summary>
    public class PurchaseRequestionOrderCreateDto
    {
        [Required]
        [StringLength(30)]
        public string PORNumber { get; set; }
        [StringLength(255)]
        public string Handler { get; set; }
        [StringLength(255)]
        public string Admiter { get; set; }
        /// <summary>
        /// Each flag comes with a person and a nullable date: IsAdmit with Admiter and AdmitDate,
        /// and IsGeneratePurchaseOrder with GeneratePurchaseOrderHandler and
        /// GeneratePurchaseOrderDate. Nothing here requires that they be set together.
        /// </summary>
        public bool IsAdmit { get; set; }
        public DateTime? AdmitDate { get; set; }
        [StringLength(4000)]
        public string Remark { get; set; }
        public bool IsGeneratePurchaseOrder { get; set; }
        [StringLength(255)]
        public string GeneratePurchaseOrderHandler { get; set; }
        public DateTime? GeneratePurchaseOrderDate { get; set; }
        public int? MaterialType { get; set; }
    }

    /// <summary>
    /// Has the same members and limits as PurchaseRequestionOrderCreateDto.
    /// </summary>
    public class PurchaseRequestionOrderUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string PORNumber { get; set; }
        [StringLength(255)]
        public string Handler { get; set; }
        [StringLength(255)]
        public string Admiter { get; set; }
        public bool IsAdmit { get; set; }
        public DateTime? AdmitDate { get; set; }
        [StringLength(4000)]
        public string Remark { get; set; }
        public bool IsGeneratePurchaseOrder { get; set; }
        [StringLength(255)]
        public string GeneratePurchaseOrderHandler { get; set; }
        public DateTime? GeneratePurchaseOrderDate { get; set; }
        public int? MaterialType { get; set; }
    }

    public class PurchaseRequestionOrderDto : AuditedEntityDto<Guid>
    {
        public string PORNumber { get; set; }
        public string Handler { get; set; }
        public string Admiter { get; set; }
        public bool IsAdmit { get; set; }
        public DateTime? AdmitDate { get; set; }
        public string Remark { get; set; }
        public bool IsGeneratePurchaseOrder { get; set; }
        public string GeneratePurchaseOrderHandler { get; set; }
        public DateTime? GeneratePurchaseOrderDate { get; set; }
        public int? MaterialType { get; set; }
    }

    /// <summary>
    /// Carries a header, its detail lines, StockDto rows from the imported Stock namespace, and an
    /// order type given as both PurchaseOrderTypeId and PurchaseOrderTypeName. None of the lists is
    /// initialized, so each is null unless sent.
    /// </summary>
    public class PurchaseRequestionOrdersInput
    {
        public Guid? PurchaseOrderTypeId { get; set; }
        public string PurchaseOrderTypeName { get; set; }
        /// <summary>
        /// A separate value from PurchaseRequestionOrder.PORNumber, so the two can differ within
        /// one request.
        /// </summary>
        public string PORNumber { get; set; }
        public List<StockDto> Stocks { get; set; }

        public List<PurchaseRequestionOrderDetailCreateDto> PurchaseRequestionOrderDetails { get; set; }
        public PurchaseRequestionOrderCreateDto PurchaseRequestionOrder { get; set; }
    }
}
