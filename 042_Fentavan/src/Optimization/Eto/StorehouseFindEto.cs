using System;
using Fentavan.Optimization.Boards;
using System.Collections.Generic;

namespace Fentavan.Optimization.Eto
{
    /// <summary>
    /// One board held at a storage position, sent between services. The board fields follow the
    /// same names and types as BoardModel, so a change to one is usually needed in the other to
    /// keep mapping by name working.
    /// </summary>
    public class StorehouseBoardEto
    {
        /// <summary>
        ///     仓位编码
        /// </summary>
        public string CargogrCode { get; set; }

        /// <summary>
        ///     仓位名称
        /// </summary>
        public string CargogrName { get; set; }

        /// <summary>
        ///     方案号
        /// </summary>
        public string PlanNo { get; set; }

        /// <summary>
        ///     使用的方案号
        /// </summary>
        public string UsePlanNo { get; set; }

        /// <summary>
        ///     板件条码
        /// </summary>
        public string BoardsCode { get; set; }

        /// <summary>
        ///     材料条码
        /// </summary>
        public string BoardsMaterialCode { get; set; }

        /// <summary>
        ///     板件长
        /// </summary>
        public decimal BoardsLength { get; set; }

        /// <summary>
        ///     板件宽
        /// </summary>
        public decimal BoardsWidth { get; set; }

        /// <summary>
        ///     库存数量
        /// </summary>
        public decimal BoardsStockQuantity { get; set; }

        /// <summary>
        ///     订货数量
        /// </summary>
        public int BoardsOrderQuantity { get; set; }

        /// <summary>
        ///     分配数量
        /// </summary>
        public int BoardsAllocationQuantity { get; set; }

        /// <summary>
        ///     成本
        /// </summary>
        public decimal BoardsCost { get; set; }

        /// <summary>
        ///     限制类型
        /// </summary>
        public BoardsLimitType BoardsLimit { get; set; }

        /// <summary>
        ///     最小数量
        /// </summary>
        public decimal BoardsMinimumQuantity { get; set; }

        /// <summary>
        ///     储位号
        /// </summary>
        public string BoardsBin { get; set; }

        /// <summary>
        ///     供应商
        /// </summary>
        public string BoardsSupplier { get; set; }

        /// <summary>
        ///     成本方法代码（FIFO=0, LIFO=1, EXPLICIT=2）
        /// </summary>
        public BoardsCostMethodType BoardsCostMethod { get; set; }

        /// <summary>
        ///     加工参数名称
        /// </summary>
        public string BoardsParametersName { get; set; }

        /// <summary>
        ///     再订货数量
        /// </summary>
        public int? BoardsReorderQuantity { get; set; }

        /// <summary>
        ///     板类型  否=0、项目=1、零散=2、废料=3
        /// </summary>
        public BoardsType BoardsType { get; set; }

        /// <summary>
        ///     纹路类型： 0=可翻转、1=不可翻转、2=不可旋转、3=无纹理、4=必须翻转
        /// </summary>
        public BoardsGrainType BoardsGrain { get; set; }

        /// <summary>
        ///     板状态（0=必填）
        /// </summary>
        public BoardsStatus BoardsStatus { get; set; }

        /// <summary>
        ///     库位编码
        /// </summary>
        public string BinCode { get; set; }

        /// <summary>
        ///     入库时间
        /// </summary>
        public DateTime? InstorageTime { get; set; }

        /// <summary>
        ///     出库时间
        /// </summary>
        public DateTime? OutstorageTime { get; set; }
    }

    /// <summary>
    /// Result carrying every board found in storage for a query.
    /// </summary>
    public class StorehouseFindEto
    {
        /// <summary>
        /// Nothing here initializes this list, so a consumer can receive null as well as an empty
        /// list and should handle both.
        /// </summary>
        public List<StorehouseBoardEto> StorehouseEtos { get; set; }
    }

    /// <summary>
    /// Reports which bins are occupied, one entry per bin code.
    /// </summary>
    public class StorehouseIsFillEto
    {
        /// <summary>
        /// Nothing here initializes this list either, so a missing payload deserializes to null.
        /// </summary>
        public List<Storehouse> StoreHouses { get; set; }
    }


    /// <summary>
    /// Occupancy flag for a single bin. Entries are keyed by BinCode, and nothing here prevents the
    /// same code from appearing twice in one list.
    /// </summary>
    public class Storehouse
    {
        /// <summary>
        /// Bin code that identifies the storage position.
        /// </summary>
        public string BinCode { get; set; }
        /// <summary>
        /// True when the bin is occupied.
        /// </summary>
        public bool IsOccupy { get; set; }
    }
}
