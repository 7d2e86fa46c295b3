using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder.ViewModels
{
    /// <summary>
    /// Offcut (remaining material) row for one board in a batch. It uses the same WorkOrderId,
    /// BatchIndex and MaterialIndex keys as the board rows, and missing numbers show as 0.
    /// </summary>
    public class OptimizeRemainingMaterialViewModel
    {
        /// <summary>
        /// 板材名称
        /// </summary>
        public string PictureDescription { get; set; }
        /// <summary>
        /// 板材总成本
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double RemainingBoardsTotalCost { get; set; }

        /// <summary>
        /// 板材总成本
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double BoardsTotalCost { get; set; }

        /// <summary>
        /// 板材成本
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double BoardsCost { get; set; }

        /// <summary>
        /// 板材面积
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double BoardsAreaM2 { get; set; }

        /// <summary>
        /// 板材数
        /// </summary>
        public int BoardsOrderQuantity { get; set; }
        /// <summary>
        /// 优化参数
        /// </summary>
        public string OptimizeParameter { get; set; }

        /// <summary>
        /// 板材单宽 宽
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double BoardsWidth { get; set; }

        /// <summary>
        /// 余料材料代码
        /// </summary>
        public string RemainingMaterialCode { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Qty { get; set; }
        /// <summary>
        /// 板材Index
        /// </summary>
        public int MaterialIndex { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public int BatchIndex { get; set; }

        /// <summary>
        /// 工单号
        /// </summary>
        public string Wono { get; set; }

        /// <summary>
        /// 生产需求
        /// </summary>
        public string PlanNo { get; set; }
        /// <summary>
        /// 板材单宽 长
        /// </summary>
        [DisplayFormat(DataFormatString = "0.00")]
        public double BoardsLength { get; set; }
      
        /// <summary>
        /// 工单id
        /// </summary>
        public Guid? WorkOrderId { get; set; }
    }
}
