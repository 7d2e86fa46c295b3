using Fentavan.Warehouse.RawMaterials;
using Fentavan.Warehouse.Storehouse;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.Stock
{
    /// <summary>
    /// Same validation as create for ItemCode and WHCode.
    /// </summary>
    public class StockUpdateDto
    {
        /// <summary>
        /// 物料编码
        /// </summary>
        [StringLength(30, MinimumLength = 1), Required]
        public string ItemCode { get; set; }
        /// <summary>
        /// 库存数量
        /// </summary>
        public decimal InventoryNum { get; set; }
        /// <summary>
        /// 安全库存
        /// </summary>
        public decimal SafetyStock { get; set; }
        /// <summary>
        /// 可用库存
        /// </summary>
        public decimal HandInventory { get; set; }
        /// <summary>
        /// 采购库存
        /// </summary>
        public decimal PurchaseInventory { get; set; }
        /// <summary>
        /// 库房编码
        /// </summary>
        [StringLength(30, MinimumLength = 1), Required]
        public string WHCode { get; set; }

        /// <summary>
        /// Casing and naming differ from StockDto's RawMaterialId and StorehouseId, so a mapping by
        /// name will not pair these.
        /// </summary>
        public Guid? basematerielId { get; set; }
        public Guid? storehouseId { get; set; }
        /// <summary>
        /// 库房名字
        /// </summary>
        public virtual string WHName { get; set; } = null!;
        /// <summary>
        /// 批号
        /// </summary>
        public virtual string Batch { get; set; } = null!;
        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime StoreTime { get; set; }
        /// <summary>
        /// 长
        /// </summary>
        public virtual decimal? Length { get; set; }

        /// <summary>
        /// 宽
        /// </summary>
        public virtual decimal? Width { get; set; }

        /// <summary>
        /// 厚
        /// </summary>
        public virtual decimal? Thk { get; set; }

        /// <summary>
        /// 材料规格
        /// </summary>
        public virtual string Specifications { get; set; } = null!;
        /// <summary>
        /// 预留数量
        /// </summary>
        public virtual int Preoccupancy { get; set; } = 0;
        /// <summary>
        /// 单价
        /// </summary>
        public virtual decimal Price { get; set; }
        /// <summary>
        /// 库存预警数量
        /// </summary>
        public virtual int WarningInventory { get; set; }


        /// <summary>
        /// 物料类型描述
        /// </summary>
        public virtual string ItemTypeDesc { get; set; }
        /// <summary>
        /// Supplier code; free text.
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
        /// 计量值( 
        /// 板材：面积（平方米）；
        /// 门板：面积（平方米）；
        /// 线材：长度（米）；
        /// 五金配件:个（1）
        /// 图纸:张（1）
        /// 包材：个（1）
        /// )
        /// </summary>
        public decimal? MeasurementValue { get; set; }


        /// <summary>
        /// 计量单位（物料信息字典表-计量间隔）
        /// </summary>
        public decimal? MeasurementUnit { get; set; }

        /// <summary>
        /// 物料单位（物料信息字典表-物料单位）
        /// </summary>
        public string? MeasurementUnits { get; set; }
    }
}
