using System;

namespace Fentavan.Intergration.Domain.Shared.Warehouses.Stock.Etos
{
    /// <summary>
    /// Event payload for one stock detail row. Id names the stock detail, not the material, so
    /// several rows can share an ItemCode across warehouses and batches.
    /// </summary>
    public class StockEto
    {
        /// <summary>
        /// 库存详情Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 物料编码
        /// </summary>
        public virtual string ItemCode { get; set; }
        /// <summary>
        /// 物料数量
        /// </summary>
        public virtual decimal InventoryNum { get; set; }

        /// <summary>
        /// 安全库存
        /// </summary>
        public virtual decimal SafetyStock { get; set; }

        /// <summary>
        /// 手持台库存
        /// </summary>
        public virtual decimal HandInventory { get; set; }

        /// <summary>
        /// 采购计划库存
        /// </summary>
        public virtual decimal PurchaseInventory { get; set; }

        /// <summary>
        /// 仓库号
        /// </summary>
        public virtual string WHCode { get; set; }

        /// <summary>
        /// 仓库名
        /// </summary>
        public virtual string WHName { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        public virtual string Batch { get; set; }
        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime StoreTime { get; set; }

        /// <summary>
        /// 长度
        /// </summary>
        public virtual decimal? Length { get; set; }


        /// <summary>
        /// 宽度
        /// </summary>
        public virtual decimal? Width { get; set; }


        /// <summary>
        /// 厚度
        /// </summary>
        public virtual decimal? Thk { get; set; }


        /// <summary>
        /// 规格型号
        /// </summary>
        public virtual string Specifications { get; set; }

        /// <summary>
        /// 预占用
        /// </summary>
        public virtual int Preoccupancy { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public virtual decimal Price { get; set; }

        /// <summary>
        /// 安全库存预警
        /// </summary>
        public virtual int WarningInventory { get; set; }

        /// <summary>
        /// 物料类型描述
        /// </summary>
        public virtual string ItemTypeDesc { get; set; }

        /// <summary>
        /// 供应商代码
        /// </summary>
        public virtual string SupplierCode { get; set; }

        /// <summary>
        /// 物料名称
        /// </summary>
        public virtual string ItemName { get; set; }

        /// <summary>
        /// 物料编号
        /// </summary>
        public virtual string MaterialNumber { get; set; }
        /// <summary>
        /// 计量单位数值
        /// </summary>
        public decimal? MeasurementValue { get; set; }

        /// <summary>
        /// 计量单位
        /// </summary>
        public decimal? MeasurementUnit { get; set; }
        /// <summary>
        /// Text form of the unit, held beside the decimal MeasurementUnit above. The two are
        /// separate fields and nothing here keeps them in step.
        /// </summary>
        public string MeasurementUnits { get; set; }
    }
}
