using System;

namespace Fentavan.Warehouse.BaseMateriel
{
    /// <summary>
    /// Edits an existing quotation, which is found by SupplierQuotationId and not by the supplier
    /// or material codes.
    /// </summary>
    public class EditBaseMaterielSupplierQuotationInput
    {
        public Guid SupplierQuotationId { get; set; }
        /// <summary>
        /// 物料编号
        /// </summary>
        public string BaseMaterielCode { get; set; }


        /// <summary>
        /// 物料名称
        /// </summary>
        public string BaseMaterielName { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        public decimal TaxRate { get; set; }

        /// <summary>
        /// 含税价格
        /// </summary>
        public decimal TaxRatePrice { get; set; }

        /// <summary>
        /// 采购比例
        /// </summary>
        public decimal PurchaseProportion { get; set; }

        /// <summary>
        /// 采购周期
        /// </summary>
        public int OrderCycle { get; set; }

        /// <summary>
        /// 最低成交量
        /// </summary>
        public int MinOrderQuantity { get; set; }

        /// <summary>
        /// 结算码
        /// </summary>
        public string SettlementCode { get; set; }

        /// <summary>
        /// 结算名称
        /// </summary>
        public string SettlementName { get; set; }

        /// <summary>
        /// 是否主供应
        /// </summary>
        public bool IsMasterSupplier { get; set; }

        /// <summary>
        /// 未来价格
        /// </summary>
        public virtual decimal FuturePrices { get; set; }


        /// <summary>
        /// 采购周期
        /// </summary>
        public virtual string PurchaseCycleCode { get; set; }


        /// <summary>
        /// The supplier's own code and name for the material.
        /// </summary>
        public virtual string SupplierMaterialCode { get; set; }


        public virtual string SupplierMaterialName { get; set; }

    }
}
