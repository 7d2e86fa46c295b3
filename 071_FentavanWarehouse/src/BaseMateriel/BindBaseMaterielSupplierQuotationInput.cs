namespace Fentavan.Warehouse.BaseMateriel
{
    /// <summary>
    /// One supplier quotation to bind to a material, matched by SupplierCode and ItemCode. Price,
    /// TaxRatePrice and TaxRate are sent separately, and nothing here derives one value from the
    /// others.
    /// </summary>
    public class BindBaseMaterielSupplierQuotationInput
    { /// <summary>
      /// 供应商编码
      /// </summary>
        public virtual string SupplierCode { get; set; }

        /// <summary>
        /// 物料编码
        /// </summary>
        public virtual string ItemCode { get; set; }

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
        /// 订货周期
        /// </summary>
        public int OrderCycle { get; set; }

        /// <summary>
        /// 最小订单量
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
        /// The supplier's own code and name for the material, kept apart from ItemCode.
        /// </summary>
        public virtual string SupplierMaterialCode { get; set; }


        public virtual string SupplierMaterialName { get; set; }

        /// <summary>
        /// 价格模式
        /// </summary>
        public virtual int PriceModel { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark { get; set; }
    }
}
