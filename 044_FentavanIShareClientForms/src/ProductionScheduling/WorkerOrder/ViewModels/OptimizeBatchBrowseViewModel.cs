using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder.ViewModels
{
    /// <summary>
    /// Grid row for one optimisation batch of a work order. Only the members marked [Show] are
    /// flagged as summary columns; the marker comes from the Schedulings view models namespace.
    /// Every value is nullable, so a batch with no result yields blank cells rather than zeros.
    /// </summary>
    public class OptimizeBatchBrowseViewModel
    {
        /// <summary>
        /// 剩余量
        /// </summary>
        [Show]
        public int? RemainingQty { get; set; }
        /// <summary>
        /// 板材利用率
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        [Show]
        public double? BoardsUtilization { get; set; }
        /// <summary>
        /// 剩余
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        [Show]
        public double? Remaining { get; set; }
        /// <summary>
        /// 余料
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Scrap2 { get; set; }
        /// <summary>
        /// 使用剩余膜阳量
        /// </summary>
        [Show]
        public int? UsedRemainingQty { get; set; }
        /// <summary>
        /// 使用板材数
        /// </summary>
        [Show]
        public int? UsedBoardQty { get; set; }
        /// <summary>
        /// Kept as text, with no display format, so the value reaches the grid exactly as stored. A
        /// null simply shows an empty cell.
        /// </summary>
        public string SplitNumber { get; set; }
        /// <summary>
        /// 余料添加费
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Cost2 { get; set; }
        /// <summary>
        /// 废料
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Scrap { get; set; }
        /// <summary>
        /// 周期数
        /// </summary>
        public int? Cycle { get; set; }
        /// <summary>
        /// 优化参数
        /// </summary>
        public string OptimizeParameter { get; set; }
        /// <summary>
        /// 切割图板数
        /// </summary>
        public int? PictureQtys { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        [Show]
        public int? PartQtys { get; set; }
        /// <summary>
        /// 费用
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Cost { get; set; }
        /// <summary>
        /// 总切割时间
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        [Show]
        public double? TotalHours { get; set; }
        /// <summary>
        /// 板材平方数
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? Boardm2 { get; set; }
        /// <summary>
        /// 产品部件总平方数
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double? ProductedPartm2 { get; set; }
        /// <summary>
        /// 切割文件
        /// </summary>
        public string CutFile { get; set; }
        /// <summary>
        /// 批次名称
        /// </summary>
        public string Batch { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        public Int16? BatchIndex { get; set; }
        /// <summary>
        /// 工单号
        /// </summary>
        public string Wono { get; set; }
        /// <summary>
        /// 生产需求
        /// </summary>
        public string PlanNo { get; set; }
        /// <summary>
        /// 板材总数
        /// </summary>
        [Show]
        public int? BoardQtys { get; set; }
        /// <summary>
        /// 工单id
        /// </summary>
        public Guid? WorkOrderId { get; set; }
    }
}
