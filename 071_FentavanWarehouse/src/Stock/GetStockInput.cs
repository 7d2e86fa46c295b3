/*
 * Query input for paging and sorting stock rows. The ABP base class supplies the skip count, page
 * size and sort text. This class adds free text, item and warehouse fields, a warning flag, and a
 * store-time window given as two nullable ends.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.Stock
{
    public class GetStockInput : PagedAndSortedResultRequestDto
    {
        public string? FilterText { get; set; }

        /// <summary>
        /// Text fields are non-nullable but start null through null!, so an unset value arrives as
        /// null.
        /// </summary>
        public virtual string ItemCode { get; set; } = null!;

        public virtual string ItemName { get; set; } = null!;

        /// <summary>
        /// The decimal fields default to 0, not null, so an unset quantity reads the same as zero.
        /// </summary>
        public virtual decimal InventoryNum { get; set; }

        public virtual decimal SafetyStock { get; set; }

        public virtual decimal HandInventory { get; set; }

        public virtual decimal PurchaseInventory { get; set; }

        public virtual string WHCode { get; set; } = null!;

        /// <summary>
        /// 库存是否预警
        /// </summary>
        public bool isStocksForewarn { get; set; }

        /// <summary>
        /// 批号
        /// </summary>
        public virtual string Batch { get; set; } = null!;

        /// <summary>
        /// 入库时间  开始
        /// </summary>
        public DateTime? StoreTimeMin { get; set; }
        /// <summary>
        /// 入库时间  结束
        /// </summary>
        public DateTime? StoreTimeMax { get; set; }

        /// <summary>
        /// 物料类型描述
        /// </summary>
        public virtual string ItemTypeDesc { get; set; } = null!;
        /// <summary>
        /// 物料编号
        /// </summary>
        public virtual string MaterialNumber { get; set; } = null!;
        /// <summary>
        /// 计量值
        /// </summary>
        public decimal? MeasurementValue { get; set; }

        /// <summary>
        /// 计量单位
        /// </summary>
        public decimal? MeasurementUnit { get; set; }
    }
}
