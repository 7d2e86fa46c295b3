/*
 * Carries a supplier quotation with its Id and audit fields, its quoted prices, tax figures and
 * ordering terms, and the codes and ids that link it to a supplier and a raw material. Besides
 * those ids, it can hold the nested SupplierDto and RawMaterialDto, so one result can show both
 * related records. Remark and PriceModel appear only on this shape, not on the create or update
 * DTOs.
 */
using System;
using Fentavan.Warehouse.RawMaterials;
using Fentavan.Warehouse.Supplier;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.SupplierQuotation
{
    public class SupplierQuotationDto : AuditedEntityDto<Guid>
    {
        public string SupplierCode { get; set; }
        
        public string ItemCode { get; set; }
        
        public decimal Price { get; set; }
        
        public decimal TaxRate { get; set; }
        
        public decimal TaxRatePrice { get; set; }

        public decimal PurchaseProportion { get; set; }


        public int OrderCycle { get; set; }
        
        public int MinOrderQuantity { get; set; }

        
        public string SettlementCode { get; set; }
        
        public Guid? SupplierId { get; set; }
        
        public Guid? RawMaterialId { get; set; }

        public SupplierDto Supplier { get; set; }


        public bool? IsMasterSupplier { get; set; }

        public RawMaterialDto RawMaterial { get; set; }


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

        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark { get; set; }
        /// <summary>
        /// 计价单位
        /// </summary>
        public virtual PriceModel PriceModel { get; set; }

    }
}
