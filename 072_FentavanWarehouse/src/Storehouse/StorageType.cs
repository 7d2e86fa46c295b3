namespace Fentavan.Warehouse.Storehouse
{
    /// <summary>
    /// The levels are numbered from 1 in order: region, warehouse, shelves, then cargo grid; the other kinds follow.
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
        Cargogrid = 4,

        /// <summary>
        /// The kinds the client's storehouse screens also set and filter by: a storehouse, a storage
        /// place (the default of a shelf added in one go), a pallet, and the raw-material warehouse's stock.
        /// </summary>
        Storehouse = 5,
        Storage = 6,
        Pallet = 7,
        RawWHInventory = 8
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
