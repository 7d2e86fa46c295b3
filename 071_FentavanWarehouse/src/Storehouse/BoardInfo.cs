using Fentavan.Optimization;
using Fentavan.Optimization.Boards;
using System;
using System.Collections.Generic;

namespace Fentavan.Warehouse.Storehouse
{
    /// <summary>
    /// 板件详情信息
    /// </summary>
    public class BoardInfo
    {
        /// <summary>
        /// 总数
        /// </summary>
        public long Totalcount { get; set; }

        /// <summary>
        /// 板件列表
        /// </summary>
        public List<BoardList> BoardList { get; set; }
    }

    /// <summary>
    /// One board row in the board stock details.
    /// </summary>
    public class BoardList
    {
        public virtual string CargogrCode { get; set; }

        public virtual string CargogrName { get; set; }

        public virtual string PlanNo { get; set; }

        public virtual string UsePlanNo { get; set; }

        public virtual string BoardsCode { get; set; }

        /// <summary>
        /// 板件物料编码
        /// </summary>
        public virtual string BoardsMaterialCode { get; set; }

        /// <summary>
        /// 长度
        /// </summary>
        public virtual decimal BoardsLength { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public virtual decimal BoardsWidth { get; set; }

        /// <summary>
        /// 库存数量
        /// </summary>
        public virtual decimal BoardsStockQuantity { get; set; }

        /// <summary>
        /// 单位订单数量
        /// </summary>
        public virtual int BoardsOrderQuantity { get; set; }

        /// <summary>
        /// 单位已分配数量
        /// </summary>
        public virtual int BoardsAllocationQuantity { get; set; }

        /// <summary>
        /// 板件成本
        /// </summary>
        public virtual decimal BoardsCost { get; set; }
        /// <summary>
        /// 极限
        /// </summary>
        public virtual BoardsLimitType BoardsLimit { get; set; }

        /// <summary>
        /// 最小
        /// </summary>
        public virtual decimal BoardsMinimumQuantity { get; set; }

        /// <summary>
        /// 仓位
        /// </summary>
        public virtual string BoardsBin { get; set; }

        /// <summary>
        /// 供应商
        /// </summary>
        public virtual string BoardsSupplier { get; set; }

        /// <summary>
        /// 成本方式
        /// </summary>
        public virtual BoardsCostMethodType BoardsCostMethod { get; set; }

        /// <summary>
        /// 参数
        /// </summary>
        public virtual string BoardsParametersName { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public virtual int? BoardsReorderQuantity { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public virtual BoardsType BoardsType { get; set; }
        /// <summary>
        /// 纹理
        /// </summary>
        public virtual BoardsGrainType BoardsGrain { get; set; }

        /// <summary>
        /// 板件状态
        /// </summary>
        public virtual BoardsStatus BoardsStatus { get; set; }


        /// <summary>
        ///  货位编号
        /// </summary>
        public virtual string BinCode { get; set; }

        /// <summary>
        /// 入库时间
        /// </summary>
        public virtual DateTime? InstorageTime { get; set; }
        /// <summary>
        /// 出库时间
        /// </summary>
        public virtual DateTime? OutstorageTime { get; set; }
    }
}
