namespace Fentavan.Warehouse.Storehouse
{
    /// <summary>
    /// The levels are numbered from 1 in order: region, warehouse, shelves, then cargo grid.
    /// </summary>
    public enum StorageType
    {
        /// <summary>
        /// 区域
        /// </summary>
        region = 1,

        /// <summary>
        /// 仓库
        /// </summary>
        Warehouse = 2,

        /// <summary>
        /// 货架
        /// </summary>
        shelves = 3,

        /// <summary>
        /// 货位
        /// </summary>
        Cargogrid = 4
    }

    /// <summary>
    /// This enum gives shelves the value 1, while StorageType1 gives it 2 and StorageType gives it
    /// 3, so convert these enums by name, not by value.
    /// </summary>
    public enum StorageType2
    {
        shelves = 1,
    }
    public enum StorageType1
    {
        Warehouse =1,
        shelves =2
    }
}
