using Fentavan.ProductionScheduling.OptimizeBoards;
using System;

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    /// <summary>
    /// Summary row of one cutting optimization run. Every measure is nullable, so a missing value
    /// shows blank rather than zero.
    /// </summary>
    public class OptimizeBatchBrowseViewModel
    {
        public Guid Id { get; set; }

        /// <summary>
        /// 租户Id
        /// </summary>
        public virtual Guid? TenantId { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public virtual string PlanNo { get; set; }

        /// <summary>
        /// 工单号
        /// </summary>
        public virtual string Wono { get; set; }

        /// <summary>
        /// 批次编号
        /// </summary>
        public virtual short? BatchIndex { get; set; }

        /// <summary>
        /// 批次ID
        /// </summary>
        public virtual string Batch { get; set; }

        /// <summary>
        /// 切割文件路径
        /// </summary>
        public virtual string CutFile { get; set; }

        /// <summary>
        /// 部件面积
        /// </summary>
        public virtual double? ProductedPartm2 { get; set; }

        /// <summary>
        /// 板件面积
        /// </summary>
        public virtual double? Boardm2 { get; set; }

        /// <summary>
        /// 总时间
        /// </summary>
        public virtual double? TotalHours { get; set; }

        /// <summary>
        /// 花费
        /// </summary>
        public virtual double? Cost { get; set; }

        /// <summary>
        /// 部件数量
        /// </summary>
        public virtual int? PartQtys { get; set; }

        /// <summary>
        /// 板件数量
        /// </summary>
        public virtual int? BoardQtys { get; set; }

        /// <summary>
        /// 示意图数量
        /// </summary>
        public virtual int? PictureQtys { get; set; }

        /// <summary>
        /// 循环
        /// </summary>
        public virtual int? Cycle { get; set; }

        /// <summary>
        /// 废料
        /// </summary>
        public virtual double? Scrap { get; set; }

        /// <summary>
        /// 剩余花费
        /// </summary>
        public virtual double? Cost2 { get; set; }

        /// <summary>
        /// 分单号
        /// </summary>
        public virtual string SplitNumber { get; set; }

        /// <summary>
        /// 使用板件数
        /// </summary>
        public virtual int? UsedBoardQty { get; set; }

        /// <summary>
        /// 使用剩余料数
        /// </summary>
        public virtual int? UsedRemainingQty { get; set; }

        /// <summary>
        /// 剩余料损失
        /// </summary>
        public virtual double? Scrap2 { get; set; }

        /// <summary>
        /// 剰余料
        /// </summary>
        public virtual double? Remaining { get; set; }

        /// <summary>
        /// 板件利用率
        /// </summary>
        public virtual double? BoardsUtilization { get; set; }

        /// <summary>
        /// 剩余料数量
        /// </summary>
        public virtual int? RemainingQty { get; set; }

        /// <summary>
        /// 优化参数
        /// </summary>
        public virtual string OptimizeParameter { get; set; }
    }

    /// <summary>
    /// One board line in an optimization result, carrying its cost, area, cut length and the
    /// quantities ordered and held in stock.
    /// </summary>
    public class OptimizeBoardViewModel
    {
        public Guid Id { get; set; }

        /// <summary>
        /// 工单ID
        /// </summary>
        public Guid? WorkOrderId { get; set; }

        /// <summary>
        /// 优化参数
        /// </summary>
        public string OptimizeParameter { get; set; }

        /// <summary>
        /// 使用剩余板全部费用
        /// </summary>
        public double BoardsCost2 { get; set; }

        /// <summary>
        /// 优化版本
        /// </summary>
        public string Parameter { get; set; }

        /// <summary>
        /// 总花费余料
        /// </summary>
        public double BoardsTotalCost { get; set; }

        /// <summary>
        /// B1长
        /// </summary>
        public double BoardsCost { get; set; }

        /// <summary>
        /// B1面积
        /// </summary>
        public double BoardsAreaM2 { get; set; }

        /// <summary>
        /// 总切割长度
        /// </summary>
        public double BoardTotalLength { get; set; }

        /// <summary>
        /// 订单需求数
        /// </summary>
        public int BoardsOrderQuantity { get; set; }

        /// <summary>
        /// 订单库存数
        /// </summary>
        public int BoardsStockQuantity { get; set; }

        /// <summary>
        /// 原料开料建议
        /// </summary>
        public string Information { get; set; }

        /// <summary>
        /// 板件宽
        /// </summary>
        public double BoardsWidth { get; set; }

        /// <summary>
        /// 板件长
        /// </summary>
        public double BoardsLength { get; set; }

        /// <summary>
        /// 板件编码
        /// </summary>
        public string BoardsMaterialCode { get; set; }

        /// <summary>
        /// 优化板类型
        /// </summary>
        public OptimizeBoardsType BoardsType { get; set; }

        /// <summary>
        /// 板料托盘号
        /// </summary>
        public string BoardsBin { get; set; }

        /// <summary>
        /// Board count for this line. It is separate from BoardsOrderQuantity and
        /// BoardsStockQuantity.
        /// </summary>
        public int Qty { get; set; }
        /// <summary>
        /// 排序 
        /// </summary>
        public int MaterialIndex { get; set; }

        /// <summary>
        /// Non-nullable here, while the browse model's BatchIndex is a nullable short.
        /// </summary>
        public int BatchIndex { get; set; }

        /// <summary>
        /// 工单
        /// </summary>
        public string Wono { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public string PlanNo { get; set; }

        /// <summary>
        /// 板件厚度
        /// </summary>
        public decimal Thickness { get; set; }

        /// <summary>
        /// Kept alongside BoardsMaterialCode. Both are set independently.
        /// </summary>
        public string MaterialCode { get; set; }

        public string Specifications { get; set; }
    }

    /// <summary>
    /// Leftover (remaining) board line from an optimization run, with its size and costs.
    /// </summary>
    public class OptimizeRemainingMaterialViewModel
    {
        /// <summary>
        /// 余料图示
        /// </summary>
        public string PictureDescription { get; set; }

        /// <summary>
        /// 使用余料总容量
        /// </summary>
        public double RemainingBoardsTotalCost { get; set; }

        /// <summary>
        /// 总花费板料
        /// </summary>
        public double BoardsTotalCost { get; set; }

        /// <summary>
        /// 板料花费
        /// </summary>
        public double BoardsCost { get; set; }

        /// <summary>
        /// 需求使用面积
        /// </summary>
        public double BoardsAreaM2 { get; set; }

        /// <summary>
        /// 使用数量
        /// </summary>
        public int BoardsOrderQuantity { get; set; }

        /// <summary>
        /// 优化参数
        /// </summary>
        public string OptimizeParameter { get; set; }

        /// <summary>
        /// 剩余板宽度
        /// </summary>
        public double BoardsWidth { get; set; }

        /// <summary>
        /// 剩余板编码
        /// </summary>
        public string RemainingMaterialCode { get; set; }

        /// <summary>
        /// Quantity of this remnant line. It is separate from BoardsOrderQuantity.
        /// </summary>
        public int Qty { get; set; }

        /// <summary>
        /// 排序 
        /// </summary>
        public int MaterialIndex { get; set; }

        /// <summary>
        /// Same batch index scheme as OptimizeBoardViewModel.
        /// </summary>
        public int BatchIndex { get; set; }

        /// <summary>
        /// 工单
        /// </summary>
        public string Wono { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public string PlanNo { get; set; }

        /// <summary>
        /// 剩余板长度
        /// </summary>
        public double BoardsLength { get; set; }

        /// <summary>
        /// 工单Id
        /// </summary>
        public Guid? WorkOrderId { get; set; }

        /// <summary>
        /// 唯一值
        /// </summary>
        public Guid Id { get; set; }
    }
}
