/*
 * Holds the fields for creating a supplier quotation, which ties a supplier code to an item code
 * with prices, tax figures, ordering terms and a settlement code. The AuditedEntityDto<Guid> base
 * adds Id and audit fields. The optional SupplierId and RawMaterialId carry direct references
 * alongside the codes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.SupplierQuotation
{
    public class SupplierQuotationCreateDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// SupplierCode, ItemCode and SettlementCode must each be non-empty, not whitespace-only
        /// and at most 30 characters.
        /// </summary>
        [Required]
        [StringLength(30, MinimumLength = 1)]
        public string SupplierCode { get; set; }

        [Required]
        [StringLength(30, MinimumLength = 1)]
        public string ItemCode { get; set; }
        
        public decimal Price { get; set; }
        
        public decimal TaxRate { get; set; }
        
        public decimal TaxRatePrice { get; set; }

        public decimal PurchaseProportion { get; set; }

        public int OrderCycle { get; set; }
        
        public int MinOrderQuantity { get; set; }


        [Required]
        [StringLength(
            30, 
            MinimumLength = 1)]
        public string SettlementCode { get; set; }
        
        public Guid? SupplierId { get; set; }
        
        public Guid? RawMaterialId { get; set; }

        /// <summary>
        /// IsMasterSupplier is nullable, so a create request may leave it unset.
        /// </summary>
        public bool? IsMasterSupplier { get; set; }


        /// <summary>
        /// 最低未来价格
        /// </summary>
        public virtual decimal FuturePrices { get; set; }

        /// <summary>
        /// 采购周期代码
        /// </summary>
        public virtual string PurchaseCycleCode { get; set; }

        /// <summary>
        /// 供应商物料代码
        /// </summary>
        public virtual string SupplierMaterialCode { get; set; }

        /// <summary>
        /// 供应商物料名称
        /// </summary>
        public virtual string SupplierMaterialName { get; set; }

    }
}
