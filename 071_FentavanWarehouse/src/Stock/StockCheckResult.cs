/*
 * Shapes the reply to a scan. StockCheckResult holds one material-level result, a list of
 * per-storehouse results and the scan type. ScanMaterialResult gives an item's quantities with a
 * list of StorehouseForApp code and name pairs. Each ScanStorehouseResult ties one
 * StorehouseForApp to an item's quantities.
 */
using Fentavan.Warehouse.Storehouse;
using System.Collections.Generic;

namespace Fentavan.Warehouse.Stock
{
    /// <summary>
    /// 扫描的检测结果
    /// </summary>
    public class StockCheckResult
    {
        public ScanMaterialResult ScanMaterialResult { get; set; }
        /// <summary>
        /// This list has no initializer, and neither does StorehouseForApps, so both start null
        /// until filled.
        /// </summary>
        public List<ScanStorehouseResult> ScanStorehouseResults { get; set; }
        /// <summary>
        /// 扫描出来的类型
        /// </summary>
        public ScanType ScanType { get; set; }
    }
    /// <summary>
    /// 扫料带得出的结果
    /// </summary>
    public class ScanMaterialResult
    {
        public virtual string ItemCode { get; set; } = null!;

        public virtual string ItemName { get; set; } = null!;

        public virtual decimal InventoryNum { get; set; }

        public virtual decimal HandInventory { get; set; }

        public virtual decimal PurchaseInventory { get; set; }
        /// <summary>
        /// 库房集合
        /// </summary>
        public List<StorehouseForApp> StorehouseForApps { get; set; }

    }
    /// <summary>
    /// 根据库房扫描这个物料下的档次各个库存
    /// </summary>
    public class ScanStorehouseResult
    {
        /// <summary>
        /// Each entry holds one storehouse, and the item fields below belong to that entry.
        /// </summary>
        public StorehouseForApp StorehouseForApp { get; set; }
        public virtual string ItemCode { get; set; } = null!;

        public virtual string ItemName { get; set; } = null!;

        public virtual decimal InventoryNum { get; set; }

        public virtual decimal HandInventory { get; set; }

        public virtual decimal PurchaseInventory { get; set; }
    }
    //App库房
    public class StorehouseForApp
    {
        public virtual string StorehouseCode { get; set; } = null!;

        public virtual string StorehouseName { get; set; } = null!;
    }
}
