using System;
using System.Security.Cryptography;
using Fentavan.iShare.Client.Forms.Warehouse.RawMaterial.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.Supplier.ViewModels;

namespace Fentavan.iShare.Client.Forms.Warehouse.SupplierQuotation.ViewModels
{
    /// <summary>
    /// Plain data holder with no validation, so every rule lives with the caller. Price and
    /// TaxRatePrice are set separately and nothing here keeps them consistent with TaxRate.
    /// IsMasterSupplier is nullable, so null is a third state distinct from false. Numeric fields
    /// default to zero, so an unset price, lead time or minimum order reads as 0.
    /// </summary>
    public class SupplierQuotationViewModel
    {
        /// <summary>
        /// 主键
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 供应商编码
        /// </summary>
        public string SupplierCode { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName { get; set; }
        /// <summary>
        /// 物料编码
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 物料名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 含税率
        /// </summary>
        public decimal TaxRate { get; set; }

        /// <summary>
        ///含税价
        /// </summary>
        public decimal TaxRatePrice { get; set; }
        /// <summary>
        /// 采购比例
        /// </summary>
        public decimal PurchaseProportion { get; set; }
        /// <summary>
        /// 采购周期/天
        /// </summary>
        public int OrderCycle { get; set; }
        /// <summary>
        /// 最小订单量
        /// </summary>
        public int MinOrderQuantity { get; set; }
        /// <summary>
        /// 结算名称
        /// </summary>
        public string SettlementName { get; set; }
        /// <summary>
        /// 结算编码
        /// </summary>
        public string SettlementCode { get; set; }
        /// <summary>
        /// 原材料ID
        /// </summary>
        public Guid? RawMaterialId { get; set; }
        /// <summary>
        /// 供应商ID
        /// </summary>
        public Guid? supplierId { get; set; }
        /// <summary>
        /// 是否主供应商
        /// </summary>
        public bool? IsMasterSupplier { get; set; }
        /// <summary>
        /// These detail objects sit beside RawMaterialId and supplierId but are not linked to them.
        /// Changing an id does not change the object, or the reverse, so set both together. Both
        /// start null and may stay null when only the ids are filled in.
        /// </summary>
        public RawMaterialViewModel RawMaterial { get; set; }
        /// <summary>
        /// 供应商明细
        /// </summary>
        public SupplierViewModel Supplier { get; set; }
        #region  自定义增加属性
        /// <summary>
        /// 定价
        /// </summary>
        public virtual decimal FuturePrices { get; set; }
        /// <summary>
        /// 采购周期代码
        /// </summary>
        public virtual string PurchaseCycleCode { get; set; }
        /// <summary>
        /// 供应商物料编码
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
        /// 计价模式
        /// </summary>
        public virtual int PriceModel { get; set; }
        #endregion
    }
}
